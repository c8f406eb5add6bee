/*
 * Renames a code value chosen by the user and spreads the new text through the database tables
 * that copy it. The constructor fixes which kind of record is edited. The picker button fills
 * buttonEdit1 and the id field, and the OK button starts a worker thread. That thread enables six
 * triggers, runs one batch of UPDATE statements chosen by the record kind, then disables the
 * triggers again. Controls are only read or changed through Invoke, and closing the form aborts a
 * thread that is still running.
 */
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolviRo;
using System.Threading;
namespace DorneNo.Tanimlamalar
{
    public partial class frmKodDegistirme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chosen once in the constructor; it picks the title suffix, the picker dialog and the
        /// UPDATE batch, so all three always refer to the same kind of record.
        /// </summary>
        KodKaynagi _kaynak;
        /// <summary>
        /// Key of the record picked in buttonEdit1_ButtonClick. It stays 0 until a pick succeeds,
        /// and it is spliced as a number into the UPDATE batches for every record kind except Depo.
        /// </summary>
        private long id;
        /// <summary>
        /// Passed unchanged to frmBayiList in both the BayiFirmaTedarikci and BankaHesapNo
        /// branches.
        /// </summary>
        int _BayiCinsi;
        /// <summary>
        /// Passed only to o2.getAllData when the UrunMalzeme list is filled.
        /// </summary>
        char _urunMalzeme;

        /// <summary>
        /// The fields are assigned before InitializeComponent, so they are already set when the
        /// Load handler reads _kaynak.
        /// </summary>
        public frmKodDegistirme(KodKaynagi kaynak, int BayiCinsi, char urunMalzeme)
        {
            _kaynak = kaynak;
            _BayiCinsi = BayiCinsi;
            _urunMalzeme = urunMalzeme;
            InitializeComponent();
        }

        /// <summary>
        /// Appends a bracketed suffix to the designer title that matches _kaynak; the default case
        /// leaves the title unchanged.
        /// </summary>
        private void frmKodDegistirme_Load(object sender, EventArgs e)
        {
            switch (_kaynak)
            {
                case KodKaynagi.DağıtımBirimi:
                    this.Text += " - [Dağıtım Birimi]";
                    break;
                case KodKaynagi.BayiFirmaTedarikci:
                    this.Text += " - [Bayi & Firma & Tedarikçi & Özel & Müşteri]";
                    break;
                case KodKaynagi.UrunMalzeme:
                    this.Text += " - [Ürün & Malzeme]";
                    break;
                case KodKaynagi.Depo:
                    this.Text += " - [Depo]";
                    break;
                case KodKaynagi.BankaHesapNo:
                    this.Text += " - [Banka Hesap No]";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the picker for the current record kind. Only a DialogResult.OK result changes id
        /// and the text shown in buttonEdit1, so cancelling keeps the earlier pick.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Dağıtım Birimi

            if (_kaynak == KodKaynagi.DağıtımBirimi)
            {
                frmSearch f = new frmSearch();
                DataTable dt = new DataTable();
                ListView lvDB = new ListView();
                lvDB.Columns.Add("Birim Adı", 180, HorizontalAlignment.Left);
                lvDB.Columns.Add("Aktif Pasif", 180, HorizontalAlignment.Left);
                lvDB.Columns.Add("Kimlik No", 180, HorizontalAlignment.Left);
                lvDB.Columns.Add("Adı", 180, HorizontalAlignment.Left);
                lvDB.Columns.Add("Soyadı", 180, HorizontalAlignment.Left);
                // Fills dt through an out argument, and the list view's five column headers are
                // then handed to f.listele together with the rows.
                o.personelAdiIleListele(out dt);
                f.listele(dt, lvDB);
                f.ShowDialog();

                if (f.DialogResult.Equals(DialogResult.OK))
                {
                    // The picker returns the chosen key in Tag as text. The out argument replaces
                    // the field o, and its Id and DagitimBirimi then become the id and the
                    // displayed value.
                    o.kayitBulIDIle(Convert.ToInt32(f.Tag.ToString()), out o);
                    id = o.Id;
                    buttonEdit1.EditValue = o.DagitimBirimi;
                }

                f.Dispose();

            }
            #endregion
            #region Bayi Firma Tedarikci Ozel Müsteri
            else if (_kaynak == KodKaynagi.BayiFirmaTedarikci)
            {

                frmBayiList f = new frmBayiList(_BayiCinsi);
                f.ShowDialog();
                if (f.DialogResult.Equals(DialogResult.OK))
                {
                    // For this kind, id comes straight from Tag and the displayed value comes from
                    // f.FirinBayi.
                    id = Convert.ToInt64(f.Tag.ToString());
                    buttonEdit1.EditValue = f.FirinBayi;
                }
                f.Dispose();

            }
            #endregion
            #region Ürün Malzeme
            else if (_kaynak == KodKaynagi.UrunMalzeme)
            {
                frmSearch f = new frmSearch();
                DataTable dt = new DataTable();
                ListView lvDB = new ListView();
                lvDB.Columns.Add("Ürün Adı", 180, HorizontalAlignment.Left);
                lvDB.Columns.Add("Birim", 50, HorizontalAlignment.Left);
                lvDB.Columns.Add("Fiyatı", 150, HorizontalAlignment.Left);
                lvDB.Columns.Add("Gramajı", 150, HorizontalAlignment.Left);
                // _urunMalzeme is passed on here, so the rows offered depend on the value given to
                // the constructor.
                o2.getAllData(out dt, _urunMalzeme);
                f.listele(dt, lvDB);
                f.ShowDialog();

                if (f.DialogResult.Equals(DialogResult.OK))
                {
                    // Same pattern as the DağıtımBirimi branch, except that o2 is replaced and
                    // UrunAdi is shown.
                    o2.kayitBulIDIle(Convert.ToInt32(f.Tag.ToString()), out o2);
                    id = o2.Id;
                    buttonEdit1.EditValue = o2.UrunAdi;
                }

                f.Dispose();
            }
            #endregion
            #region Depo
            else if (_kaynak == KodKaynagi.Depo)
            {
                // The depot list is opened for Genel.FirmaKodu, and the same company code later
                // limits the frDepo update.
                lstDepolar f = new lstDepolar(Genel.FirmaKodu, "");
                f.ShowDialog();
                if (f.DialogResult.Equals(DialogResult.OK))
                {
                    // Tag is converted without ToString here. The Depo updates match on the code
                    // text rather than on this id.
                    id = Convert.ToInt64(f.Tag);
                    buttonEdit1.EditValue = f.DepoKodu;
                }
            }
            #endregion
            #region Banka Hesap No
            else if (_kaynak == KodKaynagi.BankaHesapNo)
            {

                frmBayiList f = new frmBayiList(_BayiCinsi);
                f.ShowDialog();
                if (f.DialogResult.Equals(DialogResult.OK))
                {
                    id = Convert.ToInt64(f.Tag.ToString());
                    // Uses the same frBayiList as BayiFirmaTedarikci, but shows Unvan, which later
                    // becomes @eski.
                    buttonEdit1.EditValue = f.Unvan;
                }
                f.Dispose();
            }
            #endregion
        }
        /// <summary>
        /// Both are overwritten by the out arguments of kayitBulIDIle, so after a pick they hold
        /// the found record rather than the instances created here.
        /// </summary>
        FrDagitimBirimleri o = new FrDagitimBirimleri();
        FrUrun o2 = new FrUrun();
        /// <summary>
        /// The worker thread. It is replaced on every OK click and checked in FormClosing.
        /// </summary>
        Thread t;
        /// <summary>
        /// Starts false. It becomes true only on a Yes answer and is never reset, so after one Yes
        /// the question is not asked again while this form lives, while a No makes it appear on the
        /// next UrunMalzeme run.
        /// </summary>
        bool posdegistir = false;

        /// <summary>
        /// Aborts a worker that is still alive. The worker catches ThreadAbortException, resets the
        /// abort and returns without touching the closing form.
        /// </summary>
        private void frmKodDegistirme_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (t != null)
                if (t.IsAlive)
                    t.Abort();
        }

        private SqlParameter[] KodParametreleri(string yeniKod, string eskiKod)
        {
            return new SqlParameter[] { new SqlParameter("@yeniKod", yeniKod), new SqlParameter("@eskiKod", eskiKod) };
        }

        /// <summary>
        /// Returns without doing anything while nothing has been picked. Otherwise it runs the
        /// rename on a new thread so the form can keep showing the marquee.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (buttonEdit1.EditValue == null) return;
            t = new Thread(new ThreadStart(()=>
            {
                bool iptal = false;
                string hata = null;
                try
                {
                    string YeniKod = "";
                    string EskiKod = "";

                    try
                    {
                        // Any exception here is swallowed, so the rename still runs even if these
                        // trigger statements fail.
                        Genel.baglanti.Kaydet(@"ALTER TABLE frDagitimBirimiKontrol ENABLE TRIGGER DAGITIM_BIRIMI_URETIM_GUNCELLE

                                                ALTER TABLE frGelenFaturaDetay ENABLE TRIGGER GELEN_FATURA_URETIM_GUNCELLE

                                                ALTER TABLE frGelenIrsaliyeDetay ENABLE TRIGGER GELEN_IRSALIYE_URETIM_GUNCELLE

                                                ALTER TABLE frSevkiyat ENABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE

                                                ALTER TABLE frSubeTransfer ENABLE TRIGGER SUBE_TRANSFER_URETIM_GUNCELLE

                                                ALTER TABLE frTezgahSatisToplam ENABLE TRIGGER TEZGAH_SATIS_URETIM_GUNCELLE ");
                    }
                    catch (Exception)
                    {

                    }

                    // Runs on the UI thread. It locks all three inputs, starts the marquee, and
                    // copies the textbox and picked value into locals that the worker reads after
                    // Invoke returns.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        buttonEdit1.Enabled = false;
                        simpleButton1.Enabled = false;
                        simpleButton2.Enabled = false;
                        marqueeProgressBarControl1.Properties.Stopped = false;
                        YeniKod = textEdit1.Text;
                        EskiKod = buttonEdit1.EditValue.ToString();
                    }));
                    switch (_kaynak)
                    {
                        case KodKaynagi.DağıtımBirimi:
                            {
                                // @id is concatenated into the text, so for example id 42 gives
                                // "SET @id = 42". Rows keyed by id and rows matching the old text
                                // in frSevkiyatMobil and frBayiFirinFabrika both receive the new
                                // value.
                                Genel.baglanti.TekDeger("DECLARE @yeni VARCHAR(50) DECLARE @eski VARCHAR(50) DECLARE @id BIGINT " +
                                                        "SET @yeni = @yeniKod SET @eski = @eskiKod SET @id = " + id.ToString() + " " +
                                                        "UPDATE frDagitimBirimleri SET dagitimBirimi = @yeni WHERE ID = @id " +
                                                        "UPDATE frSevkiyatMobil SET dagitimBirimi = @yeni WHERE dagitimBirimi = @eski " +
                                                        "UPDATE frBayiFirinFabrika SET dagitimBirimi = @yeni WHERE dagitimBirimi = @eski " +
                                                        "UPDATE frDagitimBirimiKontrol SET dkDagitimBirimi = @yeni WHERE dkDagitimBirimiId = @id " +
                                                        "UPDATE frSevkiyat SET DagitimBirimiAdi = @yeni WHERE dagitimBirimiId = @id ", KodParametreleri(YeniKod, EskiKod));
                            }
                            break;
                        case KodKaynagi.BayiFirmaTedarikci:
                            {
                                // Every statement here matches on @id, and frKasaHareketleri is
                                // further limited to rows whose khIslemKaynagiTipi is 'Bayi'.
                                // @eski is declared and set but not used in this batch.
                                Genel.baglanti.TekDeger("DECLARE @yeni VARCHAR(50) DECLARE @eski VARCHAR(50) DECLARE @id BIGINT " +
                                                        "SET @yeni = @yeniKod SET @eski = @eskiKod SET @id = " + id.ToString() + " " +
                                                        "UPDATE frBakiye SET bTipText = @yeni WHERE bTipId = @id " +
                                                        "UPDATE frBayiFirinFabrika SET firinBayi = @yeni WHERE ID = @id " +
                                                        "UPDATE frGelenFaturaHeader SET firmaUnvan = @yeni WHERE firmaID = @id " +
                                                        "UPDATE frKasaHareketleri SET khIslemKaynagiText = @yeni WHERE khIslemKaynagiTipi = 'Bayi' AND khIslemKaynagiId = @id " +
                                                        "UPDATE frSevkiyat SET frBayiAdi = @yeni WHERE frBayiNo = @id ", KodParametreleri(YeniKod, EskiKod));
                            }
                            break;
                        case KodKaynagi.UrunMalzeme:
                            {
                                // The question is shown on the UI thread, and Invoke blocks until
                                // it is answered, so posdegistir is already set when it is tested
                                // below.
                                if (!posdegistir) this.Invoke(new MethodInvoker(() =>
                                    {
                                        if (MesajKutusu.Goster("POS ürün resimlerinin açıklamalarınıda değiştirmek istiyormusunuz?", "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            posdegistir = true;
                                        }
                                    }));

                                Genel.baglanti.TekDeger("DECLARE @yeni VARCHAR(50) DECLARE @eski VARCHAR(50) DECLARE @id BIGINT " +
                                                        "SET @yeni = @yeniKod SET @eski = @eskiKod SET @id = " + id.ToString() + " " +
                                                        "UPDATE frUrun SET urunAdi = @yeni WHERE urunID = @id " +
                                                        "UPDATE frGunlukUretim SET uretimUrunAdi = @yeni WHERE uretimUrunId = @id " +
                                                        "UPDATE frSevkiyat SET urunAdi = @yeni WHERE urunNO = @id ", KodParametreleri(YeniKod, EskiKod));
                                // Updates frResim descriptions only for baglantiTipi 1, 6 or 7 and
                                // only for rows linked to the same @id.
                                if (posdegistir)
                                {
                                    Genel.baglanti.TekDeger("DECLARE @yeni VARCHAR(50) DECLARE @eski VARCHAR(50) DECLARE @id BIGINT " +
                                        "SET @yeni = @yeniKod SET @eski = @eskiKod SET @id = " + id.ToString() + " " +
                                        "UPDATE frResim SET aciklama = @yeni WHERE (baglantiTipi = 1 OR baglantiTipi = 6 OR baglantiTipi = 7) AND baglantiID = @id ", KodParametreleri(YeniKod, EskiKod));
                                }
                            }
                            break;
                        case KodKaynagi.Depo:
                            {
                                // Renames the depot row itself through the BaglantiTipi.Yeni
                                // overload, matching both the company code and the old code.
                                Genel.baglanti.Kaydet(BaglantiTipi.Yeni, "UPDATE frDepo SET    depoKodu=@yeniKod " +
                                                      "WHERE firmaKodu = @firmaKodu AND depoKodu=@eskiKod",
                                                      new SqlParameter[] { new SqlParameter("@yeniKod", YeniKod), new SqlParameter("@firmaKodu", Genel.FirmaKodu), new SqlParameter("@eskiKod", EskiKod) });
                                // The depot batch declares VARCHAR(255) variables and no @id. Each
                                // of its eleven UPDATE statements rewrites rows whose depot column
                                // equals the old code.
                                Genel.baglanti.TekDeger("DECLARE @yeni VARCHAR(255) DECLARE @eski VARCHAR(255) " +
                                                        "SET @yeni = @yeniKod SET @eski = @eskiKod " +
                                                        "UPDATE frSevkiyat SET depo = @yeni WHERE depo = @eski " +
                                                        "UPDATE frDagitimBirimiKontrol SET dkDepo = @yeni WHERE dkDepo = @eski " +
                                                        "UPDATE frGunlukUretim SET uretimDepo = @yeni WHERE uretimDepo = @eski " +
                                                        "UPDATE frMalzemeHareket SET depo = @yeni WHERE depo = @eski " +
                                                        "UPDATE frSubeTransfer SET kaynakDepo = @yeni WHERE kaynakDepo = @eski " +
                                                        "UPDATE frSubeTransfer SET hedefDepo = @yeni WHERE hedefDepo = @eski " +
                                                        "UPDATE frGelenFaturaDetay SET depo = @yeni WHERE depo = @eski " +
                                                        "UPDATE frGelenIrsaliyeDetay SET depo = @yeni WHERE depo = @eski " +
                                                        "UPDATE frSubeUrunleri SET depoKodu = @yeni WHERE depoKodu = @eski " +
                                                        "UPDATE frTezgahSatis SET depo = @yeni WHERE depo = @eski " +
                                                        "UPDATE frTransfer SET depo = @yeni WHERE depo = @eski ", KodParametreleri(YeniKod, EskiKod));
                            }
                            break;
                        case KodKaynagi.BankaHesapNo:
                            {
                                // Updates the frBayiFirinFabrika row by id, and updates
                                // frKasaHareketleri rows of type 'Banka' by the old text.
                                Genel.baglanti.TekDeger("DECLARE @yeni VARCHAR(50) DECLARE @eski VARCHAR(50) DECLARE @id BIGINT " +
                                                        "SET @yeni = @yeniKod SET @eski = @eskiKod SET @id = " + id.ToString() + " " +
                                                        "UPDATE frBayiFirinFabrika SET unvan = @yeni WHERE ID = @id " +
                                                        "UPDATE frKasaHareketleri SET khKasa = @yeni WHERE khKasaTipi = 'Banka' AND khKasa = @eski ", KodParametreleri(YeniKod, EskiKod));
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (ThreadAbortException) { Thread.ResetAbort(); iptal = true; }
                catch (Exception ex) { hata = ex.Message; }
                
                try
                {
                    // Runs after both the success and the error path, because the catches above
                    // end the first try without leaving the lambda. Failures are swallowed, as in
                    // the enable step.
                    Genel.baglanti.Kaydet(@"ALTER TABLE frDagitimBirimiKontrol DISABLE TRIGGER DAGITIM_BIRIMI_URETIM_GUNCELLE

                                            ALTER TABLE frGelenFaturaDetay DISABLE TRIGGER GELEN_FATURA_URETIM_GUNCELLE

                                            ALTER TABLE frGelenIrsaliyeDetay DISABLE TRIGGER GELEN_IRSALIYE_URETIM_GUNCELLE

                                            ALTER TABLE frSevkiyat DISABLE TRIGGER SEVKIYAT_URETIM_GUNCELLE

                                            ALTER TABLE frSubeTransfer DISABLE TRIGGER SUBE_TRANSFER_URETIM_GUNCELLE

                                            ALTER TABLE frTezgahSatisToplam DISABLE TRIGGER TEZGAH_SATIS_URETIM_GUNCELLE ");
                }
                catch (Exception)
                {

                }
                // An aborted or disposed form gets no Invoke, so cleanup stops here.
                if (IsDisposed || iptal) return;
                // Restores the controls and the stopped marquee, then shows either the caught
                // exception message or a completion message.
                this.Invoke(new MethodInvoker(() =>
                {
                    marqueeProgressBarControl1.Properties.Stopped = true;
                    buttonEdit1.Enabled = true;
                    simpleButton1.Enabled = true;
                    simpleButton2.Enabled = true;
                    MesajKutusu.Goster(hata ?? "İşlem tamamlandı.");
                }));

            }));

            // Start returns at once, and the click handler ends while the worker runs.
            t.Start();

        }


    }
}
