/*
 * Loads the current branch's PLU rows into a grid and sends them to weighing scales, either over
 * the network for the model picked in lookTerazi or as text files in many fixed layouts. On load,
 * missing frPLU rows are first created from frUrun for the branch, then the scale list and the PLU
 * table are filled through their table adapters. Network senders run on a new thread kept in t,
 * read rows straight from frPLUBindingSource and change controls only through Invoke. Grid edits
 * set the SEC flag on the edited row and are written back by gridPluEslestir_RowUpdated. Several
 * file exports read the binding source rows, while simpleButton16 to simpleButton22 query the
 * database again for the branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using System.Diagnostics;
using System.ServiceModel;

namespace DorneNo
{
    public partial class frmTrzFiyatAktar : DevExpress.XtraEditors.XtraForm
    {
         
        /// <summary>
        /// Holds the worker thread of the most recent network send; each send method assigns a new
        /// thread here before starting it, and nothing in this class waits for it or stops it.
        /// </summary>
        Thread t;

        /// <summary>
        /// When GlobalDegiskenler.BizerbaTerazi is false, the SEC selection column and the
        /// select-all checkbox are hidden, and AllowShowHide is cleared so a user cannot bring the
        /// column back from the column chooser. SEC values still change in the background through
        /// gridPluEslestir_CellValueChanged.
        /// </summary>
        public frmTrzFiyatAktar()
        {
            InitializeComponent();
            if (!GlobalDegiskenler.BizerbaTerazi)
            {
                colSEC.Visible = false;
                colSEC.OptionsColumn.AllowShowHide = false;
                checkEdit2.Visible = false;
            }
        }

        /// <summary>
        /// Restores the ANSI choice, creates any missing PLU rows for the branch and then fills
        /// both the scale lookup and the grid; the insert has to run before the frPLU fill, or new
        /// products would not appear until the form is opened again.
        /// </summary>
        private void frmTrzFiyatAktar_Load(object sender, EventArgs e)
        {
            // The setting is stored as "1" or "0" by frmTrzFiyatAktar_FormClosed, so any other
            // stored text, including an empty one, leaves the box unchecked.
            checkEdit1.Checked = SolviRo.AyarlariKaydet.AyarGetir("TeraziANSI") == "1";

            AD_Global.Savelog("PLU Oluşturma");

            // Copies the PLU fields of every frUrun product that has no frPLU row for this branch
            // yet, so a second run adds nothing for products already present. A null branch code
            // is passed as an empty string, and the NOT IN subquery then compares against rows
            // saved under that same empty code.
            SolviRo.Genel.baglanti.TekDeger("INSERT INTO frPLU(urunID, subeKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, departmanKodu, grupKodu) SELECT urunID, @subeKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, departmanKodu, grupKodu FROM frUrun WHERE urunID NOT IN (SELECT urunID FROM frPLU WHERE subeKodu = @subeKodu)", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);



            AD_Global.Savelog("Trazi Okuma");
            frTeraziTableAdapter.Fill(fKMMasterTeraziDataSet.frTerazi);
            AD_Global.Savelog("Plu Okuma");
            // The fill is filtered by the same branch code used by the insert above; with
            // ClearBeforeFill set in the designer, the table's earlier rows are dropped first.
            frPLUTableAdapter.Fill(fKMUrun.frPLU, SolviRo.Genel.SubeKodu);
            AD_Global.Savelog("Load Bitmiş.");
        }

        /// <summary>
        /// Saves the ANSI checkbox in the "1"/"0" form that frmTrzFiyatAktar_Load compares against.
        /// </summary>
        private void frmTrzFiyatAktar_FormClosed(object sender, FormClosedEventArgs e)
        {
            SolviRo.AyarlariKaydet.AyarYaz("TeraziANSI", checkEdit1.Checked ? "1" : "0");
        }

        /// <summary>
        /// Picks the send routine by comparing the selected scale's teraziModel text character for
        /// character; a model text that matches none of the branches does nothing and shows no
        /// message. An ItemIndex below zero means no scale is selected.
        /// </summary>
        private void btnFiyatGonder_Click(object sender, EventArgs e)
        {
            if (lookTerazi.ItemIndex < 0) return;

            DataRowView seciliSatir = (DataRowView)lookTerazi.GetSelectedDataRow();

            if (seciliSatir["teraziModel"].ToString() == "DENSİ NETS")
            {
                densi_gonder(true);
            }else if (seciliSatir["teraziModel"].ToString() == "CAS LP16")
            {
                cas_lp16_gonder();
            }
            else if (seciliSatir["teraziModel"].ToString() == "METTLER TOLEDO 8442")
            {
                mt_8442_gonder();
            }
            else if (seciliSatir["teraziModel"].ToString() == "BIZERBA")
            {
                bizerba_gonder();
            }
            else if (seciliSatir["teraziModel"].ToString() == "DIGI-SM300")
            {
                digi_gonder();
            }
            else if (seciliSatir["teraziModel"].ToString() == "PERKON ACLAS")
            {
                aclas_gonder();
            }
            else if (seciliSatir["teraziModel"].ToString() == "MOTEX ML15")
            {
                motex_ml15_gonder();
            }
        }

        /// <summary>
        /// Collects every row with a positive PLU number into one MotexML15 object and sends it in
        /// a single Gonder call on a worker thread, so an exception on any row stops the whole
        /// batch before anything is sent.
        /// </summary>
        private void motex_ml15_gonder()
        {
            t = new Thread(() =>
            {
                try
                {
                    string ip = "";
                    // Invoke runs the delegate on the UI thread and waits for it, so ip is filled
                    // before the worker goes on; lookTerazi.Text is the teraziIP display member of
                    // the chosen row.
                    Invoke((MethodInvoker)delegate
                    {
                        ip = lookTerazi.Text;
                        toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                        toolStripStatusLabel1.Text = "Fiyatlar Gönderiliyor...";
                    });

                    SolviRo.MotexML15 m = new SolviRo.MotexML15();

                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        // A DBNull or non-numeric pluNO throws here; the outer catch then shows
                        // the exception message in the status label.
                        if (Convert.ToInt32(r["pluNO"]) > 0)
                        {
                            uint bno = Convert.ToUInt32(r["pluNO"]);

                            string urunAdi = SolviRo.Fonksiyonlar.IngilizceYap(r["urunAdi"].ToString());
                            string urunAdi2 = "";

                            decimal fiyat = Convert.ToDecimal(r["perakendeFiyati"]);

                            // Names longer than 26 characters are split: the first 26 go to
                            // UrunAdı and the rest, of any length, to UrunAdı2, so a 30-character
                            // name becomes 26 plus 4. Shorter names leave UrunAdı2 empty.
                            if (urunAdi.Length > 26)
                            {
                                urunAdi2 = urunAdi.Substring(26);
                                urunAdi = urunAdi.Substring(0, 26);
                            }

                            SolviRo.MotexML15.Urun u = new SolviRo.MotexML15.Urun();
                            u.pluNo = bno;
                            u.UrunAdı = urunAdi;
                            u.UrunAdı2 = urunAdi2;
                            // The price becomes an integer by removing both separator characters
                            // from the rounded text; if Yuvarla yields "12,50", the result is
                            // 1250. Text with more digits than a uint can hold makes ToUInt32
                            // throw.
                            u.Fiyat = Convert.ToUInt32(SolviRo.Fonksiyonlar.Yuvarla(fiyat, 2).ToString().Replace(",", "").Replace(".", ""));
                            // Orijin and POSKodu reuse the PLU number, and POSFlag is a fixed 27
                            // for every product.
                            u.Orijin = bno;
                            u.POSFlag = 27;
                            u.POSKodu = bno.ToString();

                            m.Urunler.Add(u);
                        }
                    }

                    m.Gonder(ip);

                    Invoke((MethodInvoker)delegate
                    {
                        toolStripStatusLabel1.Text = "İşlem tamamlandı...";
                    });
                }
                catch (Exception ex)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        toolStripStatusLabel1.Text = ex.Message;
                    });
                }

                // This Invoke sits after the try/catch, so the bar leaves marquee mode on both the
                // success and the failure path.
                Invoke((MethodInvoker)delegate
                {
                    toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                });
            });

            t.Start();
        }

        /// <summary>
        /// Runs on the UI thread: writes PLU.TXT and KEY.TXT in the working directory with code
        /// page 1254 (Windows Turkish), then passes the selected address to AClas.Gonder. Both
        /// writers are disposed by the using blocks before Gonder runs, so the files are complete
        /// and closed when it is called.
        /// </summary>
        private void aclas_gonder()
        {
            using (StreamWriter sw = new StreamWriter("PLU.TXT", false, Encoding.GetEncoding(1254)))
            {
                using (StreamWriter sw2 = new StreamWriter("KEY.TXT", false, Encoding.GetEncoding(1254)))
                {
                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        // This conversion is outside the inner try, so a null pluNO ends the
                        // method with an exception before Gonder is reached.
                        if (Convert.ToInt32(r["pluNO"]) > 0)
                        {
                            try
                            {
                                // Line layout is pluNO;27 followed by urunID left-padded to five
                                // zeros;name;type;rounded price. For pluNO 5, urunID 42, name
                                // "Elma" and type 1 the line starts "5;2700042;Elma;1;". An ID
                                // longer than five digits is written in full.
                                sw.WriteLine(r["pluNO"].ToString() + ";27" + r["urunID"].ToString().PadLeft(5, '0') + ";" + r["urunAdi"].ToString() + ";" + r["pluTipi"].ToString() + ";" + SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2));
                                // KEY.TXT maps each written PLU number to itself, one "n;n" line
                                // per product.
                                sw2.WriteLine(r["pluNo"].ToString() + ";" + r["pluNo"].ToString());
                            }
                            catch (Exception ex)
                            {
                                // A row that fails to format is skipped and the loop goes on with
                                // the next row.
                                ex.ToString();
                            }
                        }
                    }
                }
            }
            // Only the status text reflects Gonder's boolean result; no message box is shown.
            if (SolviRo.AClas.Gonder(lookTerazi.Text))
            {
                toolStripStatusLabel1.Text = "Gönderim başarılı.";
            }
            else
            {
                toolStripStatusLabel1.Text = "Gönderim başarısız.";
            }

        }

        /// <summary>
        /// Writes a tab-separated command file to the path given by lookTerazi.Text, two lines per
        /// product with a positive PLU number, in code page 1254. Any exception shows the full
        /// exception text and returns, leaving whatever was already written in the file.
        /// </summary>
        private void digi_gonder()
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(lookTerazi.Text, false, Encoding.GetEncoding(1254)))
                {
                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        if (Convert.ToInt32(r["pluNO"]) > 0)
                        {
                            // PLU numbers are zero-padded to five digits: 12 becomes "00012".
                            string pluNo = r["pluNO"].ToString().PadLeft(5, '0');
                            string urunAd = r["urunAdi"].ToString();
                            // The price is divided by 100 before both separators are stripped, so
                            // 12.50 becomes 0.125 and then "0125"; DBValue is given 0 as the
                            // fallback for the price column.
                            string fiyat = ((Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(r["perakendeFiyati"], 0)) / 100)).ToString().Replace(",", "").Replace(".", "");
                            // DBValue is given 1 as the fallback for pluTipi; the type is used
                            // twice in the first line written below.
                            int pluTip = Convert.ToInt32(SolviRo.Fonksiyonlar.DBValue(r["pluTipi"], 1));

                            // Takes the first extra-info value whose field name starts with
                            // BARKOD, in ascending field-name order; when the call yields null it
                            // is replaced by an empty string below.
                            object barkod = SolviRo.Genel.baglanti.TekDeger("SELECT TOP 1 ISNULL(deger, '') FROM frEkBilgi WHERE    tabloAdi = 'frUrun' AND    ID = @urunID AND    alan LIKE 'BARKOD%' ORDER BY alan ASC", new SqlParameter[] { new SqlParameter("@urunID", r["urunID"]) }, false);

                            // The price text is cut to six characters and the name to ten; shorter
                            // values are written unpadded.
                            if (fiyat.Length > 6)
                                fiyat = fiyat.Substring(0, 6);
                            if (urunAd.Length > 10)
                                urunAd = urunAd.Substring(0, 10);
                            if (barkod == null)
                                barkod = "";

                            // The barcode text and the PLU type are joined directly after F, and
                            // the Q field is built from the type plus 3 followed by "00": type 1
                            // gives "Q7400" and type 2 gives "Q7500".
                            sw.WriteLine("WHFA" + pluNo + "\tB" + fiyat + "\tC17\tE5\tF" + barkod.ToString() + pluTip.ToString() + "\tG997\tH000\tK000\tQ7" + (pluTip + 3).ToString() + "00\t");
                            // The second line of each pair carries the name, at most ten
                            // characters, for the same padded PLU number.
                            sw.WriteLine("WHHA" + pluNo + "\tB1\tC7\tD" + urunAd + "\t");
                        }
                    }
                    // WriteLine(char) writes a single tab and a line break after the last product.
                    sw.WriteLine('\t');
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan, işleme devam edemiyorum. " + ex.ToString(), "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Sends products over one TCP connection on a worker thread in two exchanges per product:
        /// a command frame of CommandLength bytes and a reply read, then a PLU frame of ItemLength
        /// bytes and a second reply read. One buffer of ReceiveLength bytes is shared by both
        /// frames and both replies, which is why temizle zeroes it before each build and after each
        /// read.
        /// </summary>
        private void cas_lp16_gonder()
        {
            t = new Thread(() =>
            {
                try
                {
                    string ip = "";
                    Invoke((MethodInvoker)delegate
                    {
                        ip = lookTerazi.Text;
                        toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                        toolStripProgressBar1.Minimum = 0;
                        toolStripProgressBar1.Value = 0;
                        // Maximum is the row count plus 5, and the bar steps once per row
                        // including rows skipped for a zero PLU, so it reaches Count before the
                        // final step jumps to Maximum.
                        toolStripProgressBar1.Maximum = frPLUBindingSource.Count + 5;
                        toolStripStatusLabel1.Text = "Fiyatlar Gönderiliyor...";
                    });

                    byte[] bytes = new byte[SolviRo.CAS_LP16.ReceiveLength];
                    TcpClient cas = new TcpClient();
                    cas.Connect(ip, SolviRo.CAS_LP16.Port);
                    NetworkStream ns = cas.GetStream();
                    // With a 300 ms read timeout, a scale that answers late makes Read throw an
                    // IOException, which the per-row catch reports as a data entry error before
                    // ending the thread.
                    ns.ReadTimeout = 300;

                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        if (Convert.ToInt32(r["pluNO"]) > 0)
                        {
                            try
                            {
                                SolviRo.CAS_LP16 lp = new SolviRo.CAS_LP16();
                                // ToUInt16 throws for values above 65535 or below zero, and the
                                // ToByte calls for grupKodu and rafOmru throw above 255; any of
                                // these stops the remaining rows through the catch below.
                                lp.PluNo = Convert.ToUInt16(r["pluNO"]);
                                lp.ItemNo = Convert.ToUInt16(r["urunID"]);
                                lp.Isim = SolviRo.Fonksiyonlar.IngilizceYap(r["urunAdi"].ToString());
                                lp.GroupCode = Convert.ToByte(r["grupKodu"]);
                                lp.Life = Convert.ToByte(r["rafOmru"]);
                                lp.Price = Convert.ToDecimal(r["perakendeFiyati"]);
                                lp.Tara = Convert.ToDecimal(r["dara"]);
                                if (ns.CanWrite)
                                {
                                    temizle(bytes);
                                    lp.make_command(bytes);
                                    ns.Write(bytes, 0, SolviRo.CAS_LP16.CommandLength);
                                    if (ns.CanRead)
                                    {
                                        temizle(bytes);
                                        // The reply's content is not inspected; the buffer is
                                        // cleared right after so make_plu builds the next frame on
                                        // zeros.
                                        ns.Read(bytes, 0, SolviRo.CAS_LP16.ReceiveLength);
                                        temizle(bytes);
                                        lp.make_plu(bytes);
                                        ns.Write(bytes, 0, SolviRo.CAS_LP16.ItemLength);

                                        temizle(bytes);
                                        ns.Read(bytes, 0, SolviRo.CAS_LP16.ReceiveLength);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                Invoke((MethodInvoker)delegate
                                {
                                    ip = lookTerazi.Text;
                                    toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                                    toolStripStatusLabel1.Text = "Veri girişi hatası!..";
                                    SolviRo.MesajKutusu.Goster("Bazı ürünlerde veriler hatalı girilmiş!");
                                });
                                // Returning ends the worker thread; rows after the failing one are
                                // not sent and the completion message is not shown.
                                return;
                            }
                        }
                        Invoke((MethodInvoker)delegate
                        {
                            toolStripProgressBar1.Value += 1;
                        });
                    }
                    Invoke((MethodInvoker)delegate
                    {
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "İşlem tamamlandı...";
                        SolviRo.MesajKutusu.Goster("Teraziye fiyat gönderme işlemi tamamlandı!");
                    });
                }
                catch (Exception ex)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        SolviRo.MesajKutusu.Goster(ex.ToString());
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "Hata Oluştu!..";
                    });
                }
            });

            t.Start();

        }

        /// <summary>
        /// Same flow as cas_lp16_gonder but with a single fixed 113-byte PLU frame per product and
        /// a one-byte reply read, with no command frame before it.
        /// </summary>
        private void mt_8442_gonder()
        {
            t = new Thread(() =>
            {
                try
                {
                    string ip = "";
                    Invoke((MethodInvoker)delegate
                    {
                        ip = lookTerazi.Text;
                        toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                        toolStripProgressBar1.Minimum = 0;
                        toolStripProgressBar1.Value = 0;
                        toolStripProgressBar1.Maximum = frPLUBindingSource.Count + 5;
                        toolStripStatusLabel1.Text = "Fiyatlar Gönderiliyor...";
                    });


                    byte[] bytes = new byte[113];
                    TcpClient cas = new TcpClient();
                    cas.Connect(ip, SolviRo.MT_8442.Port);
                    NetworkStream ns = cas.GetStream();
                    ns.ReadTimeout = 300;

                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        if (Convert.ToInt32(r["pluNO"]) > 0)
                        {
                            try
                            {
                                SolviRo.MT_8442 lp = new SolviRo.MT_8442();
                                lp.PluNo = Convert.ToUInt16(r["pluNO"]);
                                lp.ItemNo = Convert.ToUInt16(r["urunID"]);
                                lp.Isim = SolviRo.Fonksiyonlar.IngilizceYap(r["urunAdi"].ToString());
                                lp.Price = Convert.ToDecimal(r["perakendeFiyati"]);
                                // Type and Amount are set to zero for every product instead of
                                // being read from the row.
                                lp.Type = 0;
                                lp.Amount = 0;

                                // The buffer is zeroed before make_plu so bytes from the previous
                                // product's frame or reply do not remain in the 113 bytes written.
                                temizle(bytes);
                                lp.make_plu(bytes);

                                if (ns.CanWrite)
                                {
                                    ns.Write(bytes, 0, 113);
                                    if (ns.CanRead)
                                    {
                                        // Only one byte is read back, and its value is not
                                        // checked.
                                        ns.Read(bytes, 0, 1);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                Invoke((MethodInvoker)delegate
                                {
                                    ip = lookTerazi.Text;
                                    toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                                    toolStripStatusLabel1.Text = "Veri girişi hatası!..";
                                    SolviRo.MesajKutusu.Goster("Bazı ürünlerde veriler hatalı girilmiş!");
                                });
                                return;
                            }
                        }
                        Invoke((MethodInvoker)delegate
                        {
                            toolStripProgressBar1.Value += 1;
                        });
                    }
                    Invoke((MethodInvoker)delegate
                    {
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "İşlem tamamlandı...";
                        SolviRo.MesajKutusu.Goster("Teraziye fiyat gönderme işlemi tamamlandı!");
                    });
                }
                catch (Exception ex)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        SolviRo.MesajKutusu.Goster(ex.ToString());
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "Hata Oluştu!..";
                    });
                }
            });

            t.Start();
        }

        /// <summary>
        /// Same per-product flow as mt_8442_gonder, but make_plu returns the frame length to write,
        /// up to 91 reply bytes are read, and the finally block closes the stream and the client.
        /// </summary>
        private void bizerba_gonder()
        {
            t = new Thread(() =>
            {
                TcpClient terazi = null;
                NetworkStream ns = null;
                try
                {
                    string ip = "";
                    Invoke((MethodInvoker)delegate
                    {
                        ip = lookTerazi.Text;
                        toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                        toolStripProgressBar1.Minimum = 0;
                        toolStripProgressBar1.Value = 0;
                        toolStripProgressBar1.Maximum = frPLUBindingSource.Count + 5;
                        toolStripStatusLabel1.Text = "Fiyatlar Gönderiliyor...";
                    });


                    byte[] bytes = new byte[2048];
                    int len = 0;
                    terazi = new TcpClient();
                    terazi.Connect(ip, SolviRo.Bizerba.Port);
                    ns = terazi.GetStream();
                    ns.ReadTimeout = 300;

                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        if (Convert.ToInt32(r["pluNO"]) > 0)
                        {
                            try
                            {
                                SolviRo.Bizerba lp = new SolviRo.Bizerba();
                                lp.PluNo = Convert.ToUInt16(r["pluNO"]);
                                lp.Isim = SolviRo.Fonksiyonlar.IngilizceYap(r["urunAdi"].ToString());
                                lp.Price = Convert.ToDecimal(r["perakendeFiyati"]);
                                lp.Tara = Convert.ToDecimal(r["dara"]);
                                try
                                {
                                    // The type is the first character of the pluTipi text: "1"
                                    // gives '1' and "12" also gives '1'; an empty text throws
                                    // IndexOutOfRangeException and the type falls back to '0'.
                                    lp.Type = r["pluTipi"].ToString()[0];
                                }
                                catch (Exception)
                                {
                                    lp.Type = '0';
                                }
                                // barkodNo must fit in a byte, 0 to 255; larger or negative values
                                // throw and stop the run through the catch below.
                                lp.Barkod = Convert.ToByte(r["barkodNo"]);

                                temizle(bytes);
                                // len comes from make_plu and sets how many bytes of the 2048-byte
                                // buffer are written to the scale.
                                len = lp.make_plu(bytes);

                                if (ns.CanWrite)
                                {
                                    ns.Write(bytes, 0, len);
                                    if (ns.CanRead)
                                    {
                                        ns.Read(bytes, 0, 91);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                Invoke((MethodInvoker)delegate
                                {
                                    ip = lookTerazi.Text;
                                    toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                                    toolStripStatusLabel1.Text = "Veri girişi hatası!..";
                                    SolviRo.MesajKutusu.Goster("Bazı ürünlerde veriler hatalı girilmiş!");
                                });
                                // The finally block still runs after this return, so the
                                // connection is closed on this path too.
                                return;
                            }
                        }
                        Invoke((MethodInvoker)delegate
                        {
                            toolStripProgressBar1.Value += 1;
                        });
                    }
                    Invoke((MethodInvoker)delegate
                    {
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "İşlem tamamlandı...";
                        SolviRo.MesajKutusu.Goster("Teraziye fiyat gönderme işlemi tamamlandı!");
                    });
                }
                catch (Exception ex)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        SolviRo.MesajKutusu.Goster(ex.ToString());
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "Hata Oluştu!..";
                    });
                }
                finally
                {
                    // Close errors are swallowed so a failure while closing does not replace the
                    // message already shown.
                    try
                    {
                        if (ns != null) ns.Close();
                        if (terazi != null) terazi.Close();
                    }
                    catch (Exception) { }
                }
            });

            t.Start();
        }

        /// <summary>
        /// Zeroes the whole array, not just the part a frame used, so the next build or read starts
        /// on a clean buffer.
        /// </summary>
        void temizle(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = 0x00;
        }

        /// <summary>
        /// Shared by sending and deleting: it connects, clears PLU slots 0 to 254 in every
        /// department that appears in the rows, and when gonder is true sends each row with a
        /// positive PLU number. simpleButton1_Click calls it with false, so that path only clears.
        /// </summary>
        private void densi_gonder(bool gonder)
        {
            t = new Thread(delegate ()
            {
                try
                {
                    string ip = "";
                    this.Invoke((MethodInvoker)delegate
                    {
                        ip = lookTerazi.Text;
                        toolStripProgressBar1.Value = 0;
                        toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                        toolStripStatusLabel1.Text = "Teraziye bağlanılıyor...";
                    });


                    // The address is the displayed teraziIP text read above; if Open returns false
                    // the user is told and the thread returns without calling Close.
                    SolviRo.Densi densi = new SolviRo.Densi(ip);

                    if (!densi.Open())
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            ip = lookTerazi.Text;
                            toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                            toolStripStatusLabel1.Text = "Bağlantı hatası!..";
                            SolviRo.MesajKutusu.Goster("Teraziye bağlantı sağlanamadı!");
                        });
                        return;
                    }

                    this.Invoke((MethodInvoker)delegate
                    {
                        toolStripStatusLabel1.Text = "Terazi temizleniyor...";
                    });


                    // Departments are collected from every row in the binding source, including
                    // rows whose PLU number is zero, so their slots are cleared too. A DBNull
                    // departmanKodu throws here, before anything on the scale is cleared.
                    List<int> Dps = new List<int>();

                    foreach (DataRowView r in frPLUBindingSource)
                    {
                        int d = Convert.ToInt32(r["departmanKodu"]);
                        if (!Dps.Contains(d))
                            Dps.Add(d);
                    }

                    this.Invoke((MethodInvoker)delegate
                    {
                        toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                        toolStripProgressBar1.Minimum = 0;
                        toolStripProgressBar1.Value = 0;
                        toolStripProgressBar1.Maximum = frPLUBindingSource.Count + 5;
                        toolStripStatusLabel1.Text = "PLU kodları siliniyor...";
                    });

                    foreach (int d in Dps)
                    {
                        // 255 ClearPLU calls are made per department, so rows with departments 1
                        // and 3 give 510 calls.
                        for (int i = 0; i < 255; i++)
                            densi.ClearPLU(d, i);
                    }

                    // Fixed pauses only: 200 ms after clearing and another 800 ms before the first
                    // SendPLU on the send path; no state is read back from the scale in between.
                    System.Threading.Thread.Sleep(200);

                    if (gonder)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            toolStripStatusLabel1.Text = "PLU kodları gönderiliyor...";
                        });

                        System.Threading.Thread.Sleep(800);

                        foreach (DataRowView r in frPLUBindingSource)
                        {

                            if (Convert.ToInt32(r["pluNO"]) > 0)
                            {
                                SolviRo.PLU p = new SolviRo.PLU();
                                try
                                {
                                    p.DepartNo = Convert.ToInt32(r["departmanKodu"]);
                                    p.GroupCode = Convert.ToInt32(r["grupKodu"]);
                                    p.NO = Convert.ToInt32(r["pluNO"]);
                                    // The scale type is the first character of pluTipi minus one:
                                    // 1 gives '0' and 2 gives '1', while a pluTipi of 0 gives "-1"
                                    // and so '-'.
                                    p.PLUType = (Convert.ToInt32(r["pluTipi"]) - 1).ToString()[0];
                                    // The item code is the product ID shifted by the global
                                    // DensiBarkodBaslangic: urunID 42 with a start of 1000 gives
                                    // 1042.
                                    p.ItemCode = Convert.ToInt32(r["urunID"]) + GlobalDegiskenler.DensiBarkodBaslangic;
                                    p.ItemPrice = Convert.ToDecimal(r["perakendeFiyati"]);
                                    p.Commodity1 = SolviRo.Fonksiyonlar.IngilizceYap(r["urunAdi"].ToString());
                                    // Both commodity lines receive the same converted product
                                    // name.
                                    p.Commodity2 = SolviRo.Fonksiyonlar.IngilizceYap(r["urunAdi"].ToString());
                                    p.Tare = Convert.ToDecimal(r["dara"]);
                                    p.ValidDay = Convert.ToInt32(r["rafOmru"]);
                                    // Only the first digit of barkodNo is kept: 23 gives '2'.
                                    p.BarcodeNo = Convert.ToInt32(r["barkodNo"]).ToString()[0];
                                }
                                catch (Exception ex)
                                {
                                    ex.ToString();
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        ip = lookTerazi.Text;
                                        toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                                        toolStripStatusLabel1.Text = "Veri girişi hatası!..";
                                        SolviRo.MesajKutusu.Goster("Bazı ürünlerde veriler hatalı girilmiş!");
                                    });
                                    return;
                                }
                                densi.SendPLU(p);
                            }
                            // The bar steps once per row, including rows skipped for a zero PLU
                            // number.
                            this.Invoke((MethodInvoker)delegate
                            {
                                toolStripProgressBar1.Value += 1;
                            });
                        }
                    }

                    densi.Close();

                    this.Invoke((MethodInvoker)delegate
                    {
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "İşlem tamamlandı...";
                        // The completion text names either sending or deleting, chosen by gonder.
                        SolviRo.MesajKutusu.Goster((gonder ? "Teraziye fiyat gönderme" : "Teraziden fiyat silme") + " işlemi tamamlandı!");
                    });
                }
                catch (Exception ex)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        SolviRo.MesajKutusu.Goster(ex.ToString());
                        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                        toolStripStatusLabel1.Text = "Hata Oluştu!..";
                    });
                }
            });

            t.Start();
        }

        /// <summary>
        /// Validate commits the focused control's value, EndEdit ends the binding source edit, and
        /// Update writes every changed frPLU row through the table adapter; on failure a generic
        /// message is shown and the changes stay in the dataset. simpleButton7_Click calls it
        /// directly with null arguments, which it does not use.
        /// </summary>
        private void gridPluEslestir_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                Validate();
                frPLUBindingSource.EndEdit();
                frPLUTableAdapter.Update(fKMUrun.frPLU);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        /// <summary>
        /// Deleting is offered only for the model handled by densi_gonder; for any other selected
        /// model the button does nothing.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (lookTerazi.ItemIndex < 0) return;

            DataRowView seciliSatir = (DataRowView)lookTerazi.GetSelectedDataRow();

            // This check accepts the spelling "DENSI NETS" and also "DENSİ NETS" with a dotted
            // capital I, which is the spelling the send button checks.
            if (seciliSatir["teraziModel"].ToString() == "DENSI NETS" || seciliSatir["teraziModel"].ToString() == "DENSİ NETS")
            {
                densi_gonder(false);
            }
        }

        /// <summary>
        /// Opens the barcode format dialog modally for the selected address;
        /// lookTerazi_EditValueChanged shows this button only when the selected model is the one
        /// mt_8442_gonder serves.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (lookTerazi.ItemIndex < 0) return;

            SolviRo.MT8442BarcodeFormat frm = new SolviRo.MT8442BarcodeFormat();
            frm.IP = lookTerazi.Text;
            frm.ShowDialog();
        }

        private void lookTerazi_EditValueChanged(object sender, EventArgs e)
        {
            // Hiding first means that clearing the selection, or choosing any other model, leaves
            // the button hidden.
            simpleButton2.Visible = false;
            if (lookTerazi.ItemIndex < 0) return;

            DataRowView seciliSatir = (DataRowView)lookTerazi.GetSelectedDataRow();

            simpleButton2.Visible = seciliSatir["teraziModel"].ToString() == "METTLER TOLEDO 8442";
        }

        /// <summary>
        /// Exports the grid's main view to Plu.pdf in the working directory and starts an external
        /// reader by executable name; if that program cannot be started the error is dropped and
        /// the file stays on disk.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (View != null)
            {
                View.ExportToPdf("Plu.pdf");
                Process pr = new Process();
                pr.StartInfo.FileName = "AcroRd32.exe";
                pr.StartInfo.Arguments = "Plu.pdf";
                try
                {
                    pr.Start();
                }
                catch (Exception ex) { ex.ToString(); }
            }
        }

        /// <summary>
        /// Same as the PDF item but for Plu.xls with a spreadsheet program; a start failure is
        /// dropped silently.
        /// </summary>
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (View != null)
            {
                View.ExportToXls("Plu.xls");
                Process pr = new Process();
                pr.StartInfo.FileName = "Excel.exe";
                pr.StartInfo.Arguments = "Plu.xls";
                try
                {
                    pr.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The link's Component is gridControl1 in the designer, so the document is built from
            // the grid as currently shown before the preview opens.
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }

        /// <summary>
        /// Dumps each row with a positive PLU number as one fixed-width line built from all columns
        /// of the frPLU table in column order: strings padded right to their MaxLength, Int32 and
        /// Int64 values padded left to 15, decimals rounded to 8 places and padded left to 37.
        /// Columns of other types, such as a boolean SEC, add nothing to the line.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                Encoding utf;
                utf = Encoding.UTF8;
                // The ANSI checkbox switches from UTF-8 to code page 1254; with Encoding.UTF8 the
                // StreamWriter writes a byte order mark at the start of the file.
                if (checkEdit1.Checked)
                    utf = Encoding.GetEncoding(1254);

                // The path comes from GlobalDegiskenler.TeraziTextYol and an existing file there
                // is overwritten.
                StreamWriter sw = new StreamWriter(GlobalDegiskenler.TeraziTextYol, false, utf);

                foreach (DataRowView r in frPLUBindingSource)
                {
                    if (Convert.ToInt32(r["pluNo"]) > 0)
                    {
                        string yazi = "";
                        foreach (DataColumn c in fKMUrun.frPLU.Columns)
                        {
                            if (c.DataType == Type.GetType("System.String"))
                            {
                                // PadRight never shortens, so a value longer than MaxLength pushes
                                // the following fields to the right; a column whose MaxLength is
                                // -1, the DataColumn default for no limit, makes PadRight throw,
                                // which ends in the catch below.
                                yazi += r[c.ColumnName].ToString().PadRight(c.MaxLength, ' ');
                            }
                            if (c.DataType == Type.GetType("System.Int32") || c.DataType == Type.GetType("System.Int64"))
                            {
                                yazi += r[c.ColumnName].ToString().PadLeft(15, ' ');
                            }
                            if (c.DataType == Type.GetType("System.Decimal") || c.DataType == Type.GetType("System.Numeric"))
                            {
                                yazi += SolviRo.Fonksiyonlar.Yuvarla(r[c.ColumnName], 8).PadLeft(37, ' ');
                            }
                        }
                        sw.WriteLine(yazi);
                    }
                }

                sw.Close();
                SolviRo.MesajKutusu.Goster("Terazi dosyası oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes every row, including those with PLU number zero, as semicolon-separated fields:
        /// "27" plus the PLU padded to five zeros, the type, the price digits and the name padded
        /// to 50. UTF-8 is used regardless of the ANSI checkbox.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(GlobalDegiskenler.TeraziTextYol, false, Encoding.UTF8);
                foreach (DataRowView r in frPLUBindingSource)
                {
                    string yazi = "";
                    yazi += "27" + r["pluNo"].ToString().PadLeft(5, '0') + ";";
                    yazi += r["pluTipi"].ToString() + ";";
                    // Separators are removed and the digits padded to at least four: a rounded
                    // "3,50" gives "0350", while "12,50" gives "1250" unchanged.
                    yazi += SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2).ToString().Replace(".", "").Replace(",", "").PadLeft(4, '0') + ";";
                    yazi += r["urunAdi"].ToString().PadRight(50, ' ');

                    sw.WriteLine(yazi);
                }

                sw.Close();
                SolviRo.MesajKutusu.Goster("Terazi dosyası oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes only rows whose SEC flag is true and whose PLU number is positive, in columns
        /// separated by single spaces, after an empty first line. Code page 1252 has no Turkish
        /// letters, so characters such as ş or ğ are written as '?' by the encoder's default
        /// fallback.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(GlobalDegiskenler.TeraziTextYol, false, Encoding.GetEncoding(1252));
                sw.WriteLine("");
                foreach (DataRowView r in frPLUBindingSource)
                {
                    // A DBNull SEC value makes ToBoolean throw, which ends the export through the
                    // catch below.
                    if (Convert.ToBoolean(r["SEC"]))
                        if (Convert.ToInt32(r["pluNo"]) > 0)
                        {
                            string yazi = "";
                            // Layout: PLU left-aligned in 7, type right-aligned in 2, price
                            // right-aligned in 7, tare with three decimals right-aligned in 7,
                            // then the name padded to 50. PLU 12 and type 1 with price text "3,50"
                            // and tare "0,000" give "12" and seven spaces, then "1    3,50   0,000
                            // " followed by the name.
                            yazi += r["pluNo"].ToString().PadRight(7, ' ');
                            yazi += " ";
                            yazi += r["pluTipi"].ToString().PadLeft(2, ' ');
                            yazi += " ";
                            yazi += SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2).PadLeft(7, ' ');
                            yazi += " ";
                            yazi += SolviRo.Fonksiyonlar.Yuvarla(r["dara"], 3).PadLeft(7, ' ');
                            yazi += " ";
                            yazi += r["urunAdi"].ToString().PadRight(50, ' ');

                            sw.WriteLine(yazi);
                        }
                }

                sw.Close();
                SolviRo.MesajKutusu.Goster("Bizerba Terazi dosyası oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Like simpleButton4_Click, but the second field repeats the PLU number padded to two with
        /// spaces instead of the type, and the price digits are preceded by two spaces: PLU 5 with
        /// "3,50" gives "2700005; 5;  0350;" before the name.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(GlobalDegiskenler.TeraziTextYol, false, Encoding.UTF8);
                foreach (DataRowView r in frPLUBindingSource)
                {
                    string yazi = "";
                    yazi += "27" + r["pluNo"].ToString().PadLeft(5, '0') + ";";
                    yazi += r["pluNo"].ToString().PadLeft(2, ' ') + ";";
                    yazi += "  " + SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2).ToString().Replace(".", "").Replace(",", "").PadLeft(4, '0') + ";";
                    yazi += r["urunAdi"].ToString().PadRight(50, ' ');
                    sw.WriteLine(yazi);
                }

                sw.Close();
                SolviRo.MesajKutusu.Goster("Terazi dosyası oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Numbers the grid's visible rows one after another, starting above the largest PLU number
        /// found anywhere in the binding source, then saves. With a maximum of 40 and three rows
        /// they get 41, 42 and 43; rows that already had numbers are renumbered too.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            int maxPluNo = 0;
            foreach (DataRowView r in frPLUBindingSource)
            {
                // DBValue is given 0 as the fallback, so rows without a PLU number do not raise
                // the maximum.
                int pluno = Convert.ToInt32(SolviRo.Fonksiyonlar.DBValue(r["pluNo"], 0));
                if (pluno > maxPluNo)
                    maxPluNo = pluno;
            }

            for (int i = 0; i < gridPluEslestir.RowCount; i++)
            {
                // Each SetRowCellValue raises CellValueChanged, which also marks the row's SEC
                // flag.
                gridPluEslestir.SetRowCellValue(i, "pluNo", ++maxPluNo);
            }
            gridPluEslestir_RowUpdated(null, null);
        }

        /// <summary>
        /// Shows the stored large-image path of the product at the current binding position; the
        /// box is cleared first so a failed lookup leaves it empty instead of showing the previous
        /// product's path.
        /// </summary>
        private void gridPluEslestir_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            textEdit1.Text = "";
            if (frPLUBindingSource.Count <= 0) return;
            if (frPLUBindingSource.CurrencyManager.Current == null) return;

            DataRowView r = (DataRowView)frPLUBindingSource.CurrencyManager.Current;

            try
            {
                // If TekDeger returns null because no value is stored, ToString throws and the
                // catch leaves the box empty.
                textEdit1.Text = SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(deger, '') FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'Büyük Resim' AND ID = @urunID", new SqlParameter[] { new SqlParameter("@urunID", r["urunID"]) }, false).ToString();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// After a file is picked its path is stored at once through simpleButton9_Click;
        /// cancelling the dialog changes nothing.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            if (file.ShowDialog() == DialogResult.OK)
            {
                textEdit1.Text = file.FileName;
                simpleButton9_Click(null, null);
            }
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            if (frPLUBindingSource.Count <= 0) return;
            if (frPLUBindingSource.CurrencyManager.Current == null) return;

            DataRowView r = (DataRowView)frPLUBindingSource.CurrencyManager.Current;

            // Upsert in one batch: counts the matching 'Büyük Resim' rows for the product and
            // inserts one when there are none, otherwise updates every matching row to the new
            // path. An empty box stores an empty string.
            SolviRo.Genel.baglanti.TekDeger("DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'Büyük Resim' AND ID = @urunID IF @SAY <= 0 INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES('frUrun', 'Büyük Resim', @urunID, @deger) ELSE UPDATE frEkBilgi SET deger = @deger WHERE tabloAdi = 'frUrun' AND alan = 'Büyük Resim' AND ID = @urunID ", new SqlParameter[] { new SqlParameter("@urunID", r["urunID"]), new SqlParameter("@deger", textEdit1.Text ?? "") }, false);
        }

        /// <summary>
        /// Builds one file set per scale through desis, numbered 1 to TeraziAdedi; a value that
        /// fails to convert leaves the count at 0 and shows the undefined-count message. An
        /// exception in any scale's set stops the remaining ones and shows the error.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            int teraziAdedi = 0;
            try
            {
                try
                {
                    teraziAdedi = Convert.ToInt32(GlobalDegiskenler.TeraziAdedi);
                }
                catch (Exception) { }
                if (teraziAdedi <= 0)
                {
                    SolviRo.MesajKutusu.Goster("TERAZİ ADEDİ TANIMLANMAMIŞ");
                    return;
                }
                for (int i = 1; i <= teraziAdedi; i++)
                    desis(i);

                SolviRo.MesajKutusu.Goster("DESİS Terazi dosyaları oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosyalar oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the file set for one scale in TeraziFTP\download\TeraziSubeKodu\teraziKodu: it
        /// reads version numbers from existing file names, deletes every file in that folder, then
        /// writes a category CSV and an item CSV, each followed by an empty .fok marker, starts an
        /// external zip of the image folder and writes a marker for it. The versions must be read
        /// before the delete, since the delete removes the files they are parsed from.
        /// </summary>
        void desis(int teraziKodu)
        {
            string dosyaYol = GlobalDegiskenler.TeraziFTP + "\\download\\" + GlobalDegiskenler.TeraziSubeKodu + "\\" + teraziKodu.ToString();
            // urunYol is built from the same parts as dosyaYol, so both checks create the same
            // folder.
            string urunYol = GlobalDegiskenler.TeraziFTP + "\\download\\" + GlobalDegiskenler.TeraziSubeKodu + "\\" + teraziKodu.ToString();

            if (!Directory.Exists(dosyaYol))
                Directory.CreateDirectory(dosyaYol);
            if (!Directory.Exists(urunYol))
                Directory.CreateDirectory(urunYol);



            DirectoryInfo di = new DirectoryInfo(dosyaYol);

            int kategoriVersiyon = 1;

            // A category file named like yyyyMMdd_000003_SND_SMALL_CLASS.csv splits on '_' into a
            // second part of "000003", giving version 4; with no such file the version stays 1,
            // and a name that does not parse makes the catch ask the user for the number on a
            // numeric keypad.
            try
            {
                foreach (FileInfo fi in di.GetFiles("*SND_SMALL_CLASS.*"))
                {
                    string[] dizi = fi.Name.Split('_');
                    kategoriVersiyon = Convert.ToInt32(dizi[1]) + 1;
                    break;
                }

            }
            catch (Exception) { string v = SolviRo.Numerik_Klavye.Goster("Kategori versiyon numarası?", "1", false, 1d, null, SolviRo.Genel.DecimalChar.ToString()); kategoriVersiyon = Convert.ToInt32(v); }
            int urunVersiyon = 1;
            try
            {
                // An item file named like yyyyMMdd004_SND_ITEM.csv has "yyyyMMdd004" as its first
                // part; Substring(8) skips the eight date digits and leaves "004", giving version
                // 5, which matches the three-digit padding used when the file is written below.
                foreach (FileInfo fi in di.GetFiles("*SND_ITEM.*"))
                {
                    string[] dizi = fi.Name.Split('_');
                    urunVersiyon = Convert.ToInt32(dizi[0].Substring(8)) + 1;
                    break;
                }
            }
            catch (Exception) { var v = SolviRo.Numerik_Klavye.Goster("Ürün versiyon numarası?", "1", false, 1d, null, SolviRo.Genel.DecimalChar.ToString()); urunVersiyon = Convert.ToInt32(v); }


            // Deletes every file in the scale folder, not only the ones this method writes.
            foreach (FileInfo fi in di.GetFiles())
            {
                fi.Delete();
            }

            // yyyyMMdd from the local clock, used as the prefix of the CSV and marker files
            // written below.
            string tarih = DateTime.Now.Year.ToString().PadLeft(4, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0');

            DataTable dt = new DataTable();
            // The category list covers products with any positive PLU in frPLU, with no branch
            // filter, so it can include categories used only in other branches.
            SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT kategoriKodu FROM frUrun WHERE kategoriKodu IS NOT NULL AND kategoriKodu <> '' AND urunID IN (SELECT urunID FROM frPLU WHERE pluNo > 0) GROUP BY kategoriKodu",null,false);

            StreamWriter sw = new StreamWriter(dosyaYol + "\\" + tarih + "_" + kategoriVersiyon.ToString().PadLeft(6, '0') + "_SND_SMALL_CLASS.csv", false, Encoding.UTF8);

            int k = 1;
            // The array has one more slot than there are categories: index 0 stays null and
            // categories sit at 1 to Count in query order, matching the ids written on each line.
            string[] kategoriKodlari = new string[dt.Rows.Count + 1];
            string ktKodu;
            foreach (DataRow r in dt.Rows)
            {
                kategoriKodlari[k] = r["kategoriKodu"].ToString().Trim();
                ktKodu = "";
                // Each line is "id,code,code", so the first category A gives "1,A,A".
                ktKodu += (k++) + "," + r["kategoriKodu"].ToString().Trim() + "," + r["kategoriKodu"].ToString().Trim();

                sw.WriteLine(ktKodu);
            }
            sw.Close();

            // The .fok file is created empty with the same base name, after the CSV has been
            // closed.
            StreamWriter sw2 = new StreamWriter(dosyaYol + "\\" + tarih + "_" + kategoriVersiyon.ToString().PadLeft(6, '0') + "_SND_SMALL_CLASS.fok", false, Encoding.UTF8);
            sw2.Close();

            string urunResimYol = "";
            StreamWriter sw3 = new StreamWriter(dosyaYol + "\\" + tarih + urunVersiyon.ToString().PadLeft(3, '0') + "_SND_ITEM.csv", false, Encoding.UTF8);

            foreach (DataRowView r in frPLUBindingSource)
            {
                if (Convert.ToInt32(r["pluNo"]) > 0)
                {
                    int katId = 0;
                    // Linear search for the row's category; a category not in the list, for
                    // example an empty one, leaves katId equal to the array length, so with three
                    // categories it is 4.
                    for (; katId < kategoriKodlari.Length; katId++)
                        if (kategoriKodlari[katId] == r["kategoriKodu"].ToString().Trim())
                            break;

                    string barkod = "";
                    string resimYol = "";

                    try
                    {
                        // Same first-BARKOD lookup as digi_gonder; any error leaves the barcode
                        // empty.
                        barkod = SolviRo.Genel.baglanti.TekDeger("SELECT TOP 1 ISNULL(deger, '') FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan LIKE 'BARKOD%' AND ID = @urunID ORDER BY alan ASC", new SqlParameter[] { new SqlParameter("@urunID", r["urunID"]) }, false).ToString();
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }
                    try
                    {
                        // Only the file name of the stored image path goes into the line, and the
                        // first product with a usable path fixes the folder that is zipped. An
                        // empty path makes FileInfo throw, and resimYol stays empty.
                        FileInfo tfi = new FileInfo(SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(deger, '') FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'Büyük Resim' AND ID = @urunID", new SqlParameter[] { new SqlParameter("@urunID", r["urunID"]) }, false).ToString());

                        resimYol = tfi.Name;
                        if (urunResimYol == "")
                        {
                            urunResimYol = tfi.DirectoryName;
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }

                    string yazi = "";
                    yazi += r["pluNo"].ToString() + ",";
                    yazi += barkod + ",";
                    yazi += r["urunAdi"].ToString() + ",,";
                    yazi += r["urunAdi"].ToString() + ",,";
                    yazi += katId.ToString() + ",,";
                    yazi += r["pluTipi"].ToString() + ",";
                    // The price's decimal comma becomes a dot because commas separate the fields
                    // of this file.
                    yazi += SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2).Replace(',', '.') + ",,,,,,";
                    yazi += r["barkodNo"].ToString() + ",";
                    // The image field joins a fixed folder on the scale with the file name;
                    // without an image only the folder is written.
                    yazi += @"/opt/TScaleFileForJ7/Icons/Product/" + resimYol + ",0,1,0,,,,,0";
                    sw3.WriteLine(yazi);
                }
            }

            sw3.Close();

            StreamWriter sw4 = new StreamWriter(dosyaYol + "\\" + tarih + urunVersiyon.ToString().PadLeft(3, '0') + "_SND_ITEM.fok", false, Encoding.UTF8);
            sw4.Close();



            Process p = new Process();
            p.StartInfo.FileName = "Zipit.exe";
            p.StartInfo.Arguments = dosyaYol + @"\Product-SND_IMAGE.zip " + urunResimYol;
            // Process.Start returns without waiting for the tool to finish, and the marker below
            // is written right after it is started.
            p.Start();


            StreamWriter sw5 = new StreamWriter(dosyaYol + @"\Product-SND_IMAGE.fok", false, Encoding.UTF8);
            sw5.Close();
        }

        /// <summary>
        /// Sets PLU number 0 for every visible grid row, both in the grid and directly in frPLU by
        /// row ID through AD_Global.RunSQLCommand; the grid change also marks SEC on each row.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPluEslestir.RowCount; i++)
            {
                gridPluEslestir.SetRowCellValue(i, "pluNo", 0);
                AD_Global.RunSQLCommand("Update  ["+SolviRo.Genel.baglanti.AktifVeriTabani+"].[dbo].[frPLU] set pluNo=0 where ID=" + gridPluEslestir.GetRowCellValue(i, "ID")?.ToString(), SolviRo.Genel.baglanti.con);
            }
        }

        /// <summary>
        /// Uploads the same space-separated layout as simpleButton5_Click to each branch's FTP
        /// address from settings; branches without an address are skipped. For the MERKEZ branch
        /// the user chooses all branches, only this one, or cancel; choosing all also copies this
        /// branch's frPLU row of each written product to every other branch that has an address.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            try
            {
                bool subelerDeGonderilsinMi = false;

                if (SolviRo.Genel.SubeKodu == "MERKEZ")
                {
                    DialogResult wcfMi = SolviRo.MesajKutusu.Goster("Bütün şubeler için gönderilsin mi?", "Önemli", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (wcfMi == DialogResult.Cancel)
                        return;
                    // Yes selects all branches and No keeps only the current one; other branch
                    // codes never see the question and send only their own.
                    subelerDeGonderilsinMi = wcfMi == DialogResult.Yes;

                }

                DataTable dt = new DataTable();
                // The branch filter is appended only when not sending to all branches; the
                // @subeKodu parameter is passed in both cases.
                SolviRo.Genel.baglanti.dtVeriDoldur(SolviRo.BaglantiTipi.Baglanti, dt, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu AND subeKodu IS NOT NULL" + (subelerDeGonderilsinMi ? "" : " AND subeKodu = @subeKodu"), new SqlParameter[] { new SqlParameter("@firmaKodu", SolviRo.Genel.FirmaKodu ?? ""), new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);

                foreach (DataRow r in dt.Rows)
                {
                    // Settings are looked up as branchcode_TeraziFTP, branchcode_TeraziFTPUser and
                    // branchcode_TeraziFTPPassword, with the code trimmed.
                    string qFtp = SolviRo.AyarlariKaydet.AyarGetir(r["subeKodu"].ToString().Trim() + "_TeraziFTP");
                    string qFtpUser = SolviRo.AyarlariKaydet.AyarGetir(r["subeKodu"].ToString().Trim() + "_TeraziFTPUser");
                    string qFtpPass = SolviRo.AyarlariKaydet.AyarGetir(r["subeKodu"].ToString().Trim() + "_TeraziFTPPassword");

                    if (qFtp != "")
                    {
                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(qFtp));
                        request.Credentials = new NetworkCredential(qFtpUser, qFtpPass);
                        request.UseBinary = true;
                        request.KeepAlive = false;
                        // ContentLength is set from the full row count times 77, not from the
                        // bytes actually written below.
                        request.ContentLength = frPLUBindingSource.Count * 77;
                        request.Method = WebRequestMethods.Ftp.UploadFile;

                        // The upload body is written through the request stream; closing the
                        // writer and the stream finishes the upload before GetResponse reads the
                        // server's status.
                        Stream s = request.GetRequestStream();
                        StreamWriter sw = new StreamWriter(s, Encoding.GetEncoding(1252));
                        sw.WriteLine("");
                        foreach (DataRowView r2 in frPLUBindingSource)
                        {
                            if (Convert.ToBoolean(r2["SEC"]))
                                if (Convert.ToInt32(r2["pluNo"]) > 0)
                                {
                                    string yazi = "";
                                    yazi += r2["pluNo"].ToString().PadRight(7, ' ');
                                    yazi += " ";
                                    yazi += r2["pluTipi"].ToString().PadLeft(2, ' ');
                                    yazi += " ";
                                    yazi += SolviRo.Fonksiyonlar.Yuvarla(r2["perakendeFiyati"], 2).PadLeft(7, ' ');
                                    yazi += " ";
                                    yazi += SolviRo.Fonksiyonlar.Yuvarla(r2["dara"], 3).PadLeft(7, ' ');
                                    yazi += " ";
                                    yazi += r2["urunAdi"].ToString().PadRight(50, ' ');

                                    sw.WriteLine(yazi);

                                    if (subelerDeGonderilsinMi)
                                    {
                                        // The SQL IF skips the branch the data came from; for
                                        // other branches the product's row there is deleted and
                                        // replaced by a copy of this branch's row. This runs
                                        // inside the upload loop, so it happens only for branches
                                        // that have an FTP address.
                                        SolviRo.Genel.baglanti.TekDeger("IF @subeKodu <> @kaynakSubeKodu BEGIN DELETE FROM frPLU WHERE subeKodu = @subeKodu AND urunID = @urunID INSERT INTO frPLU(urunID, subeKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, departmanKodu, grupKodu) SELECT urunID, @subeKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, departmanKodu, grupKodu FROM frPLU WHERE subeKodu = @kaynakSubeKodu AND urunID = @urunID END ", new SqlParameter[] { new SqlParameter("@subeKodu", r["subeKodu"].ToString().Trim()), new SqlParameter("@kaynakSubeKodu", SolviRo.Genel.SubeKodu ?? ""), new SqlParameter("@urunID", r2["urunID"]) }, false);
                                    }
                                }
                        }
                        sw.Close();
                        s.Close();
                        FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                        // One message per branch shows the branch code and the FTP status text.
                        SolviRo.MesajKutusu.Goster(r["subeKodu"].ToString().Trim() + "/" + response.StatusDescription, "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        response.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves a backup of the visible grid rows to a chosen text file in code page 1254, one
        /// line per row: urunID;pluNo;departmanKodu;grupKodu;dara;pluTipi;rafOmru;barkodNo.
        /// simpleButton13_Click reads the fields back in the same order.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            string yol = Application.StartupPath + @"\pluYedek.txt";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text Dosya|*.txt";
            sfd.FileName = yol;
            if (sfd.ShowDialog() != DialogResult.OK) return;
            yol = sfd.FileName;

            using (StreamWriter sw = new StreamWriter(yol, false, Encoding.GetEncoding(1254)))
            {
                for (int i = 0; i < gridPluEslestir.RowCount; i++)
                {
                    // Values are written with the current culture's formatting, so a tare may
                    // appear as "0,250"; the restore parses it with Convert.ToDecimal, which uses
                    // the current culture as well.
                    sw.WriteLine(gridPluEslestir.GetRowCellValue(i, "urunID").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "pluNo").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "departmanKodu").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "grupKodu").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "dara").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "pluTipi").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "rafOmru").ToString() + ";" + gridPluEslestir.GetRowCellValue(i, "barkodNo").ToString());
                }
            }
        }

        /// <summary>
        /// Reads a backup line by line and copies the seven PLU fields onto the first visible grid
        /// row with the same urunID; lines whose product is not in the grid are skipped. There is
        /// no catch, so a short line or a non-number stops the import with the fields from earlier
        /// lines already set.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            string yol = Application.StartupPath + @"\pluYedek.txt";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Dosya|*.txt";
            ofd.FileName = yol;
            if (ofd.ShowDialog() != DialogResult.OK) return;
            yol = ofd.FileName;

            using (StreamReader sr = new StreamReader(yol, Encoding.GetEncoding(1254)))
            {
                string satir;
                while ((satir = sr.ReadLine()) != null)
                {
                    string[] dizi = satir.Split(';');
                    Int64 urunID = Convert.ToInt64(dizi[0]);
                    int pluNo = Convert.ToInt32(dizi[1]);
                    int departmanKodu = Convert.ToInt32(dizi[2]);
                    int grupKodu = Convert.ToInt32(dizi[3]);
                    decimal dara = Convert.ToDecimal(dizi[4]);
                    int pluTipi = Convert.ToInt32(dizi[5]);
                    int rafOmru = Convert.ToInt32(dizi[6]);
                    int barkodNo = Convert.ToInt32(dizi[7]);

                    for (int i = 0; i < gridPluEslestir.RowCount; i++)
                    {
                        // Only the first matching row is updated because of the break.
                        if (Convert.ToInt64(gridPluEslestir.GetRowCellValue(i, "urunID")) == urunID)
                        {
                            gridPluEslestir.SetRowCellValue(i, "pluNo", pluNo);
                            gridPluEslestir.SetRowCellValue(i, "departmanKodu", departmanKodu);
                            gridPluEslestir.SetRowCellValue(i, "grupKodu", grupKodu);
                            gridPluEslestir.SetRowCellValue(i, "dara", dara);
                            gridPluEslestir.SetRowCellValue(i, "pluTipi", pluTipi);
                            gridPluEslestir.SetRowCellValue(i, "rafOmru", rafOmru);
                            gridPluEslestir.SetRowCellValue(i, "barkodNo", barkodNo);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any edit except to SEC itself marks the row as selected; leaving SEC out stops the
        /// SetRowCellValue below, which raises this event again for the SEC column, from repeating.
        /// </summary>
        private void gridPluEslestir_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            if (e.Column.FieldName != "SEC")
                gridPluEslestir.SetRowCellValue(e.RowHandle, "SEC", true);
        }

        /// <summary>
        /// Sets SEC on every visible row to the checkbox state; CellValueChanged ignores SEC
        /// changes, so no other field is touched.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPluEslestir.RowCount; i++)
                gridPluEslestir.SetRowCellValue(i, "SEC", checkEdit2.Checked);
        }

        /// <summary>
        /// Writes a fixed-width line per product with a positive PLU number, in code page 1252:
        /// barkodNo padded to nine zeros, a space, a 13-digit barcode, five spaces, the name cut
        /// and padded to 28, the unit cut and padded to 2, the price padded to 6 and four spaces.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)//BİZERBA 2. PLU DOSYASI FORMATI
        {
            try
            {
                StreamWriter sw = new StreamWriter(GlobalDegiskenler.TeraziTextYol, false, Encoding.GetEncoding(1252));
                foreach (DataRowView r in frPLUBindingSource)
                {
                    if (Convert.ToInt32(r["pluNo"]) > 0)
                    {
                        string yazi = "";
                        string urunAd = r["urunAdi"].ToString().Trim();
                        if (urunAd.Length > 28)
                            urunAd =urunAd= urunAd.Substring(0, 28);
                        string birim = r["birim"].ToString().Trim();
                        if (birim.Length > 2)
                            birim = birim.Substring(0, 2);
                        // The barcode defaults to 13 zeros; the first BARKOD field value replaces
                        // it, cut to 13 characters and zero-padded on the left if shorter, so
                        // "12345" becomes "0000000012345".
                        string barkod = "".PadLeft(13, '0');
                        DataTable dt = new DataTable();
                        SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT ISNULL(deger, '') AS barkod FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan LIKE 'BARKOD%' AND ID = @urunID ORDER BY alan ASC", new SqlParameter[] { new SqlParameter("@urunID", r["urunID"]) }, false);
                        if (dt.Rows.Count > 0)
                        {
                            barkod = dt.Rows[0]["barkod"].ToString().Trim();
                        }
                        if (barkod.Length > 13)
                            barkod = barkod.Substring(0, 13);
                        yazi += r["barkodNo"].ToString().PadLeft(9, '0');
                        yazi += " ";
                        yazi += barkod.PadLeft(13, '0');
                        yazi += "     ";
                        yazi += urunAd.PadRight(28, ' ');
                        yazi += birim.PadRight(2, ' ');
                        // PadLeft does not shorten, so a price text longer than six characters
                        // widens the line.
                        yazi += SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2).PadLeft(6, ' ');
                        yazi += "    ";


                        sw.WriteLine(yazi);
                    }
                }

                sw.Close();
                SolviRo.MesajKutusu.Goster("Bizerba Terazi dosyası oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Like simpleButton4_Click but skips rows whose PLU text is "0" and picks the prefix from
        /// the type: type "0" gives "27" and any other gives "26", so PLU 7 with type 0 starts
        /// "2700007;0;". A DBNull PLU number has empty text and is written.
        /// </summary>
        private void simpleButtonZalderio_Click(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(GlobalDegiskenler.TeraziTextYol, false, Encoding.UTF8);
                foreach (DataRowView r in frPLUBindingSource)
                {
                    if (r["pluNo"].ToString()!= "0")
                    {
                        string yazi = "";

                        yazi += (r["pluTipi"].ToString() == "0" ? "27" : "26") + r["pluNo"].ToString().PadLeft(5, '0') + ";";
                        yazi += r["pluTipi"].ToString() + ";";
                        yazi += SolviRo.Fonksiyonlar.Yuvarla(r["perakendeFiyati"], 2).ToString().Replace(".", "").Replace(",", "").PadLeft(4, '0') + ";";
                        yazi += r["urunAdi"].ToString().PadRight(50, ' ');

                        sw.WriteLine(yazi);
                    }
                }

                sw.Close();
                SolviRo.MesajKutusu.Goster("Terazi dosyası oluşturuldu!", "TAMAM", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ToString();
                SolviRo.MesajKutusu.Goster("Aşağıdaki hata oluştuğundan dosya oluşturulamadı! " + ex.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Re-reads the branch's products from the database rather than the grid: rows with a
        /// nonzero PLU, a unit constant joined from frSabitler and urunmalzeme other than 'M'. When
        /// GlobalDegiskenler.UrunFiyati is set the price comes from frFiyat.fiyat1 for the branch,
        /// otherwise from the product's own perakendefiyati; the computed unit column is 4 for gr
        /// or kg and 1 otherwise.
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)//BSCII 800 Glory Terazisi İçin PLU Aktarım
        {
            // The output path is read from settings here, while several other exports use
            // GlobalDegiskenler.TeraziTextYol.
            string yol = SolviRo.AyarlariKaydet.AyarGetir("TeraziTextYol");
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;

            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(ff.fiyat1 AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.PluNo as PLUNO\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M'", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(perakendefiyati AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.PluNo as PLUNO\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'     ", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }

            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                // Column 2 is the computed unit, so "1" selects the "0027" record start and 4
                // selects "0028".
                if (dtUrun.Rows[i][2].ToString() == "1")
                {
                    // Record: prefix, PLU padded to five zeros, a block of zeros, the name with
                    // Turkish letters mapped to ASCII and fixed to exactly 20 characters, the unit
                    // as "01" or "04", spaces, the price, a further block of zeros and two spaces,
                    // the barcode padded to 15 zeros and the group code padded to 5. The price is
                    // zero-padded to 20 before its comma is removed, so "12,50" becomes 19
                    // characters ending in "1250".
                    list.Add("0027" +
                            dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') +
                            "00000000000000" +
                            dtUrun.Rows[i][1].ToString().Replace('ı', 'i').Replace
                            ('ç', 'c').Replace
                            ('ö', 'o').Replace
                            ('ü', 'u').Replace
                            ('ğ', 'g').Replace
                            ('Ğ', 'G').Replace
                            ('İ', 'I').Replace
                            ('Ç', 'C').Replace
                            ('Ö', 'O').Replace
                            ('Ü', 'U').Replace
                            ('ş', 's').Replace
                            ('Ş', 'S').PadRight(20, ' ').Substring(0, 20) +
                            dtUrun.Rows[i][2].ToString().PadLeft(2, '0') +
                            "                      " + dtUrun.Rows[i][3].ToString().PadLeft(20, '0').Replace(",", "") + "000000000000000000000000000  " +
                            dtUrun.Rows[i][4].ToString().PadLeft(15, '0') + dtUrun.Rows[i][5].ToString().PadLeft(5, '0'));
                }
                else
                {
                    list.Add("0028" +
                       dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') +
                       "00000000000000" +
                       dtUrun.Rows[i][1].ToString().Replace('ı', 'i').Replace
                       ('ç', 'c').Replace
                       ('ö', 'o').Replace
                       ('ü', 'u').Replace
                       ('ğ', 'g').Replace
                       ('Ğ', 'G').Replace
                       ('İ', 'I').Replace
                       ('Ç', 'C').Replace
                       ('Ö', 'O').Replace
                       ('Ü', 'U').Replace
                       ('ş', 's').Replace
                       ('Ş', 'S').PadRight(20, ' ').Substring(0, 20) +
                       dtUrun.Rows[i][2].ToString().PadLeft(2, '0') +
                       "                      " + dtUrun.Rows[i][3].ToString().PadLeft(20, '0').Replace(",", "") + "000000000000000000000000000  " +
                       dtUrun.Rows[i][4].ToString().PadLeft(15, '0') + dtUrun.Rows[i][5].ToString().PadLeft(5, '0'));
                }
            }
            try
            {
                // Encoding.Default is the process's default code page; only the write is inside
                // this try, so a failing query above propagates out of the handler.
                File.WriteAllLines(yol, list, Encoding.Default);
            }
            catch (Exception ex)
            {
                SolviRo.MesajKutusu.Goster(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes only rows whose PLUTIPI is not "1", tab-separated: running number, name padded to
        /// 35, an empty field, PLU padded to five zeros, price without its comma padded to five,
        /// then a fixed "1" and "27". The running number is i + 1 over all fetched rows, so skipped
        /// rows leave gaps: writing rows 1 and 3 gives 00001 and 00003.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)//rls1000 ve benzeri olukça gelişmiş terazi için plu aktar
        {
            string yol = SolviRo.AyarlariKaydet.AyarGetir("TeraziTextYol");
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;
            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(ff.fiyat1 AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M'", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(perakendefiyati AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'     ", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                if (dtUrun.Rows[i]["PLUTIPI"].ToString() == "1")
                {
                }
                else
                {
                    // The price text must contain a comma: "12,50" becomes "1250" and then "
                    // 1250". Text without a comma makes IndexOf return -1 and Remove throw,
                    // outside the try below.
                    list.Add((i + 1).ToString().PadLeft(5, '0') + "\t" + dtUrun.Rows[i]["urunAdi"].ToString().PadRight(35, ' ') + "\t \t" + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "\t" + dtUrun.Rows[i]["perakendefiyati"].ToString().Remove(dtUrun.Rows[i]["perakendefiyati"].ToString().IndexOf(','), 1).PadLeft(5, ' ') + "\t1\t27");
                }
            }
            try
            {
                File.WriteAllLines(yol, list, Encoding.Default);
            }
            catch (Exception ex)
            {
                SolviRo.MesajKutusu.Goster(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Writes one line per fetched product to GlobalDegiskenler.TeraziTextYol with no try, so
        /// an IO error propagates out of the handler: PLU left-aligned in 7, name cut and padded to
        /// 28, "26" for unit 1 or "27" otherwise followed by spaces, PLU padded to five zeros, more
        /// spaces and the price text as the query returns it.
        /// </summary>
        private void simpleButton18_Click(object sender, EventArgs e) //DİGİ SM 300
        {
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;
            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(ff.fiyat1 AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M'", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(perakendefiyati AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'     ", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                string ad = dtUrun.Rows[i]["urunAdi"].ToString();


                if (ad.Length > 28)
                   ad= dtUrun.Rows[i]["urunAdi"].ToString().Substring(0, 28);

                if (dtUrun.Rows[i]["birim"].ToString() == "1")
                {
                    list.Add(dtUrun.Rows[i]["PLUNO"].ToString().PadRight(7, ' ') + ad.PadRight(28, ' ') + "26      " + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "     " + dtUrun.Rows[i]["perakendefiyati"].ToString());
                }
                else
                {
                    list.Add(dtUrun.Rows[i]["PLUNO"].ToString().PadRight(7, ' ') + ad.PadRight(28, ' ') + "27      " + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "     " + dtUrun.Rows[i]["perakendefiyati"].ToString());
                }
            }
            File.WriteAllLines(GlobalDegiskenler.TeraziTextYol, list, Encoding.Default);
        }

        /// <summary>
        /// Same query shape as the others, but the SQL strips the dot from the cast price, so 12.50
        /// arrives as "1250". Line: "26" for unit 1 or "27" otherwise, PLU padded to five zeros,
        /// name padded to 25, PLU padded to four zeros, "000", price padded to seven zeros, and a
        /// fixed seven-character tail whose last digit is 2 for unit 1 and 1 otherwise.
        /// </summary>
        private void simpleButton19_Click(object sender, EventArgs e)//CAS/CAS SELES SANAL BİZERBA
        {
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;
            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,replace(cast(ff.fiyat1 AS decimal(18,2)),'.','') AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M'", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,replace(cast(perakendefiyati AS decimal(18,2)),'.','') AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'     ", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                string ad = dtUrun.Rows[i]["urunAdi"].ToString();


                // Names are cut at 28 but padded only to 25, so names of 26 to 28 characters widen
                // the line.
                if (ad.Length > 28)
                    ad = dtUrun.Rows[i]["urunAdi"].ToString().Substring(0, 28);


                if (dtUrun.Rows[i]["birim"].ToString() == "1")
                {
                    // PLU 12, unit 1 and price "1250" give "2600012", the padded name, "0012000",
                    // "0001250" and "0100002".
                    list.Add("26" + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + ad.PadRight(25, ' ') + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(4, '0') + "000" + dtUrun.Rows[i]["perakendefiyati"].ToString().PadLeft(7, '0') + "0100002");
                }
                else
                {
                    list.Add("27" + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + ad.PadRight(25, ' ') + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(4, '0') + "000" + dtUrun.Rows[i]["perakendefiyati"].ToString().PadLeft(7, '0') + "0100001");
                }
            }
            File.WriteAllLines(GlobalDegiskenler.TeraziTextYol, list, Encoding.Default);

        }

        /// <summary>
        /// Same layout as simpleButton18_Click but ordered by PLU number, with the leading PLU
        /// zero-padded to five and followed by a tab, the price shown without its comma and padded
        /// to five, and the category code appended after a tab.
        /// </summary>
        private void simpleButton20_Click(object sender, EventArgs e)//DIGI 2
        {
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;
            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(ff.fiyat1 AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI,kategoriKodu\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M' order by p.pluno", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(perakendefiyati AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,p.plutipi as PLUTIPI,kategoriKodu\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'    order by p.pluno ", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                string ad = dtUrun.Rows[i]["urunAdi"].ToString();
                if (ad.Length > 28)
                    ad = dtUrun.Rows[i]["urunAdi"].ToString().Substring(0, 28);

                if (dtUrun.Rows[i]["birim"].ToString() == "1")
                {
                    // Requires a comma in the price text, as in simpleButton17_Click: "12,50"
                    // becomes " 1250".
                    list.Add(dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "\t" + ad.PadRight(28, ' ') + "26      " + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "     " + dtUrun.Rows[i]["perakendefiyati"].ToString().Remove(dtUrun.Rows[i]["perakendefiyati"].ToString().IndexOf(','), 1).PadLeft(5, ' ') + "\t" + dtUrun.Rows[i]["kategoriKodu"].ToString());
                }
                else
                {
                    list.Add(dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "\t" + ad.PadRight(28, ' ') + "27      " + dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "     " + dtUrun.Rows[i]["perakendefiyati"].ToString().Remove(dtUrun.Rows[i]["perakendefiyati"].ToString().IndexOf(','), 1).PadLeft(5, ' ') + "\t" + dtUrun.Rows[i]["kategoriKodu"].ToString());
                }
            }
            File.WriteAllLines(GlobalDegiskenler.TeraziTextYol, list, Encoding.Default);
        }

        /// <summary>
        /// Tab-separated line per product ordered by PLU: PLU padded to five zeros, name padded to
        /// 35, an empty field, the department padded to five with spaces, the price without its
        /// comma, the type and the category. The SQL fixes the department to '1', written as four
        /// spaces and "1", and derives the type as 1 for gr or kg and 2 otherwise.
        /// </summary>
        private void simpleButton21_Click(object sender, EventArgs e)//CAS2 SANAL PC
        {
            string yol = SolviRo.AyarlariKaydet.AyarGetir("TeraziTextYol");
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;
            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(ff.fiyat1 AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,case when deger1='gr' or deger1='kg' then 1 else 2 end as PLUTIPI,'1'  departmanKodu,kategoriKodu\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M' order by p.pluno", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(perakendefiyati AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,case when deger1='gr' or deger1='kg' then 1 else 2 end as PLUTIPI ,'1' departmanKodu,kategoriKodu\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'     order by p.pluno", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                list.Add(dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "\t" + dtUrun.Rows[i]["urunAdi"].ToString().PadRight(35, ' ') + "\t \t" + dtUrun.Rows[i]["departmanKodu"].ToString().PadLeft(5, ' ') + "\t" + dtUrun.Rows[i]["perakendefiyati"].ToString().Remove(dtUrun.Rows[i]["perakendefiyati"].ToString().IndexOf(','), 1).PadLeft(5, ' ') + "\t" + dtUrun.Rows[i]["PLUTIPI"].ToString() + "\t" + dtUrun.Rows[i]["kategoriKodu"].ToString());
            }
            try
            {
                File.WriteAllLines(yol, list, Encoding.Default);
            }
            catch (Exception ex)
            {
                SolviRo.MesajKutusu.Goster(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Builds the same lines as simpleButton21_Click; only the encoding differs, taken from the
        /// tr-TR culture's ANSI code page, which is 1254.
        /// </summary>
        private void simpleButton22_Click(object sender, EventArgs e)//CAS2 SANAL PC ANSII
        {
            string yol = SolviRo.AyarlariKaydet.AyarGetir("TeraziTextYol");
            DataTable dtUrun = new DataTable();
            List<string> list = new List<string>();
            int departmanKodu = 0;
            if (GlobalDegiskenler.UrunFiyati)
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(ff.fiyat1 AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,case when deger1='gr' or deger1='kg' then 1 else 2 end as PLUTIPI,'1'  departmanKodu,kategoriKodu\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  \r\n                    inner join frFiyat ff on  ff.urunID=u.urunID and  ff.subeKodu=p.subeKodu where urunmalzeme!='M' order by p.pluno", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            else
            {
                SolviRo.Genel.baglanti.dtVeriDoldur(dtUrun, "select u.urunID as urunID,urunAdi,case when deger1='gr' or deger1='kg' then 4 else 1 end as birim,cast(perakendefiyati AS decimal(18,2)) AS perakendefiyati,Ek.deger as barkodno,p.grupKodu,p.pluno as PLUNO,case when deger1='gr' or deger1='kg' then 1 else 2 end as PLUTIPI ,'1' departmanKodu,kategoriKodu\r\n                    from frUrun u inner join  frSabitler b on b.sabitID=u.birim \r\n                    left outer join frEkBilgi Ek on Ek.tabloAdi='frUrun' and alan='BARKODNO' and Ek.ID=U.urunID\r\n                    inner join frplu p on p.urunID=u.urunID and p.subekodu=@subeKodu and p.pluno!=0  where urunmalzeme!='M'     order by p.pluno", new SqlParameter[] { new SqlParameter("@subeKodu", SolviRo.Genel.SubeKodu ?? "") }, false);
            }
            for (int i = 0; i < dtUrun.Rows.Count; i++)
            {
                list.Add(dtUrun.Rows[i]["PLUNO"].ToString().PadLeft(5, '0') + "\t" + dtUrun.Rows[i]["urunAdi"].ToString().PadRight(35, ' ') + "\t \t" + dtUrun.Rows[i]["departmanKodu"].ToString().PadLeft(5, ' ') + "\t" + dtUrun.Rows[i]["perakendefiyati"].ToString().Remove(dtUrun.Rows[i]["perakendefiyati"].ToString().IndexOf(','), 1).PadLeft(5, ' ') + "\t" + dtUrun.Rows[i]["PLUTIPI"].ToString() + "\t" + dtUrun.Rows[i]["kategoriKodu"].ToString());
            }
            try
            {
                System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("tr-TR");

                int codepage = cul.TextInfo.ANSICodePage;
                Encoding enc = Encoding.GetEncoding(codepage);
                File.WriteAllLines(yol, list, enc);
            }
            catch (Exception ex)
            {
                SolviRo.MesajKutusu.Goster(ex.Message.ToString());
            }

        }
    }
}
