/*
 * Copies ticked rows of frBayiFirinFabrika, and separately their frBayiAlis purchase rows, from
 * the current database into a target database picked on the form. The user picks a source card
 * type and branch, loads matching rows into the grid through the table adapter, ticks them in the
 * SEC column, and picks a target firm and branch. The firm list comes from subeBaglanti, a second
 * connection built from saved server settings. Each transfer button runs on a worker thread that
 * reads combo values through Invoke and switches subeBaglanti between the target database and the
 * source database name. One lock keeps the two transfers from running at the same time.
 */
using DevExpress.XtraEditors;
using SolviRo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class BayiFirinFabrikaKartTransferiForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connection used for every transfer query. firmaDoldur replaces it with one built from
        /// the static server settings. Its AktifVeriTabani is switched between target and source
        /// during a transfer, and each step that points it at the source sets it back to the target
        /// before writing.
        /// </summary>
        ClassSqlSrvBaglan subeBaglanti = new ClassSqlSrvBaglan("");
        /// <summary>
        /// Both transfer threads lock on this, so a second click waits for the running transfer to
        /// finish instead of changing subeBaglanti's active database under it.
        /// </summary>
        private readonly object transferKilit = new object();
        public BayiFirinFabrikaKartTransferiForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Select-all box: writes its checked state into SEC on every row the binding source
        /// enumerates. Both transfer loops read SEC to decide which rows to copy.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRowView row in frBayiFirinFabrikaBindingSource)
                row["SEC"] = checkEdit1.Checked;
        }

        /// <summary>
        /// Target server settings. Being static, they are shared by every instance of this form.
        /// Load reloads them from AyarlariKaydet, so values chosen in the connection dialog
        /// (simpleButton4) last only until the form is loaded again.
        /// </summary>
        private static string Sunucu = "";
        private static bool Tumlesik = true;
        private static string KullaniciAdi = "";
        private static string Parola = "";
        private static string Master = "";
        /// <summary>
        /// Order matters here: the settings must be read before firmaDoldur, because it builds the
        /// target connection from them.
        /// </summary>
        private void BayiFirinFabrikaKartTransferiForm_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
            // Index 0 is the "Kart Tipi Seçin" prompt item.
            comboBoxEdit1.SelectedIndex = 0;
            // Source branches are read through the main connection, for the firm code of the
            // current session.
            subeDoldur(Genel.baglanti, comboBoxEdit2, Genel.FirmaKodu);
            if (comboBoxEdit2.Properties.Items.Count > 0)
                comboBoxEdit2.SelectedIndex = 0;
            Sunucu = AyarlariKaydet.AyarGetir("Sunucu");
            // Tumlesik becomes true only for the exact stored string "1". Any other value,
            // including a missing setting, leaves it false.
            Tumlesik = AyarlariKaydet.AyarGetir("Tumlesik") == "1";
            KullaniciAdi = AyarlariKaydet.AyarGetir("KullaniciAdi");
            Parola = AyarlariKaydet.AyarGetir("Parola");
            // The database name comes from the main connection, not from the stored settings. The
            // connection dialog can still replace it.
            Master = Genel.baglanti.MasterVeriTabani;
            firmaDoldur();
        }

        /// <summary>
        /// Rebuilds subeBaglanti from the static settings and lists each firmaKodu from frFirmalar
        /// twice, once plain and once with an "_H" suffix. For example, firm ABC gives the items
        /// ABC and ABC_H. Selecting the first item lets comboBoxEdit3_SelectedIndexChanged fill the
        /// target branch list.
        /// </summary>
        private void firmaDoldur()
        {
            comboBoxEdit3.Properties.Items.Clear();
            subeBaglanti = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(Tumlesik, Sunucu, "SSPI", Master, KullaniciAdi, Parola));
            subeBaglanti.MasterVeriTabani = Master;
            DataTable dt = new DataTable();
            // frFirmalar is read through the new target connection, not the main one.
            subeBaglanti.dtVeriDoldur(BaglantiTipi.Server, dt, "SELECT * FROM frFirmalar");
            foreach (DataRow row in dt.Rows)
            {
                comboBoxEdit3.Properties.Items.Add(row["firmaKodu"].ToString().Trim());
                comboBoxEdit3.Properties.Items.Add(row["firmaKodu"].ToString().Trim() + "_H");
            }
            if (comboBoxEdit3.Properties.Items.Count > 0)
                comboBoxEdit3.SelectedIndex = 0;
        }

        /// <summary>
        /// Removes "_H" so both items of a firm show the same branches; for example, ABC_H lists
        /// the branches of ABC. The branches are read through Genel.baglanti, not subeBaglanti.
        /// </summary>
        private void comboBoxEdit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit3.Text != "")
            {
                subeDoldur(Genel.baglanti, comboBoxEdit4, comboBoxEdit3.Text.Replace("_H", ""));
            }
        }

        /// <summary>
        /// Clears the combo, then loads the trimmed subeKodu values of frSubeler whose firmaKodu
        /// equals vt, using the connection passed in, and selects the first one. If no branch
        /// matches, the combo stays empty and the transfer buttons return early.
        /// </summary>
        public static void subeDoldur(ClassSqlSrvBaglan subeBaglanti, ComboBoxEdit cbe, string vt)
        {
            cbe.Properties.Items.Clear();
            DataTable dt = new DataTable();
            subeBaglanti.dtVeriDoldur(BaglantiTipi.Server, dt, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu", new SqlParameter[]
            {
                subeBaglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, vt)
            });
            foreach (DataRow row in dt.Rows)
                cbe.Properties.Items.Add(row["subeKodu"].ToString().Trim());
            if (cbe.Properties.Items.Count > 0)
                cbe.SelectedIndex = 0;
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Nothing is loaded until a source branch is chosen. The combo's selected index (0 for
            // the prompt item, 1 for Bayi and so on up to 7) and the branch code are the adapter's
            // filter arguments. ClearBeforeFill replaces any rows loaded earlier.
            if (comboBoxEdit2.Text == "") return;
            frBayiFirinFabrikaTableAdapter.Fill(transferDataSet.frBayiFirinFabrika, comboBoxEdit1.SelectedIndex, comboBoxEdit2.Text);
        }

        /// <summary>
        /// Card transfer. Requires a target firm and a target branch. Copies each ticked card that
        /// has no match in the target branch, together with its frBayiAdres and frBayiIletisim
        /// rows. It then rewrites parent links so they point at the new target IDs.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (comboBoxEdit3.Text == "") return;
            if (comboBoxEdit4.Text == "") return;
            // Runs on a new thread so the form stays responsive. Every read or write of a control
            // inside goes through Invoke.
            new System.Threading.Thread(() =>
            {
                lock (transferKilit)
                {
                // Name of the source database. subeBaglanti is pointed at it only while reading a
                // card's child rows.
                string aktifVeri = Genel.baglanti.AktifVeriTabani;
                string aktifKaynakVeri = "";
                string subeKodu = "";
                // Combo text is read on the UI thread. The target firm item is used directly as
                // the database name.
                Invoke(new MethodInvoker(delegate
                {
                    subeKodu = comboBoxEdit4.Text;
                    subeBaglanti.AktifVeriTabani = comboBoxEdit3.Text;
                }));
                // Asks sys.databases on the target server whether that database exists. Together
                // with the fallback below, ABC_H is tried first, then ABC_GR.
                int DBvarmi = Convert.ToInt32(subeBaglanti.TekDeger(BaglantiTipi.Server, "if exists(select * from sys.databases where name = @name) select 1 else select 0", new SqlParameter[]
                {
                    subeBaglanti.SetParameter("@name", SqlDbType.VarChar, subeBaglanti.AktifVeriTabani)
                }));
                if (!(DBvarmi == 1))
                {
                    if (subeBaglanti.AktifVeriTabani.Contains("_H"))
                    {
                        subeBaglanti.AktifVeriTabani = subeBaglanti.AktifVeriTabani.Replace("_H", "_GR");
                        DBvarmi = Convert.ToInt32(subeBaglanti.TekDeger(BaglantiTipi.Server, "if exists(select * from sys.databases where name = @name) select 1 else select 0", new SqlParameter[]
                        {
                            subeBaglanti.SetParameter("@name", SqlDbType.VarChar, subeBaglanti.AktifVeriTabani)
                        }));
                    }
                }
                // Neither name exists: the connection is restored and the thread ends before
                // touching any row.
                if (!(DBvarmi == 1))
                {
                    subeBaglanti.AktifVeriTabani = aktifVeri;
                    Invoke(new MethodInvoker(delegate
                    {
                        MesajKutusu.Goster("Seçtiğiniz firmanın veri tabanı bulunamadı.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                Invoke(new MethodInvoker(delegate
                {
                    // One step per grid row plus five spare. The bar reaches its top only through
                    // the final assignment at the end.
                    progressBarControl1.Properties.Maximum = frBayiFirinFabrikaBindingSource.Count + 5;
                    progressBarControl1.Properties.Minimum = 0;
                    progressBarControl1.EditValue = 0;
                }));

                List<long> anaBayiIDler = new List<long>();
                List<long> anaBayiIDlerGercek = new List<long>();
                Dictionary<long, long> yeniIDler = new Dictionary<long, long>();
                // anaBayiIDler holds each distinct positive anaBayiID seen in source rows, in
                // first-seen order. anaBayiIDlerGercek gets the new target ID of the row where
                // that ID was first seen, but only if that row was inserted. yeniIDler maps each
                // inserted card's source ID to its new target ID, and the remap loop below looks
                // parents up there.
                foreach (DataRowView drv in frBayiFirinFabrikaBindingSource)
                {
                    // Invoke blocks this worker until the UI thread has advanced the bar.
                    Invoke(new MethodInvoker(delegate
                    {
                        progressBarControl1.PerformStep();
                    }));
                    // eskiIDEkle is true only on the row where a positive anaBayiID is first met.
                    // Zero or a negative value means the row has no parent.
                    bool eskiIDEkle = false;
                    long gelenAnaBayiID = Convert.ToInt64(drv["anaBayiID"]);
                    if (gelenAnaBayiID > 0)
                    {
                        if (!anaBayiIDler.Contains(gelenAnaBayiID))
                        {
                            anaBayiIDler.Add(gelenAnaBayiID);
                            eskiIDEkle = true;
                        }
                    }

                    // Only ticked rows are copied. Unticked rows have still added their parent ID
                    // to anaBayiIDler above.
                    if (Convert.ToBoolean(drv["SEC"]))
                    {
                        int bayivarmi = 0;
                        // Duplicate check in the target branch. A row matches on the same
                        // bayiCinsiID and subeKodu, plus unvan alone when bayiCinsiID is 7,
                        // otherwise unvan or firinBayi. A match skips the row along with its
                        // addresses and contacts, and keeps it out of yeniIDler.
                        bayivarmi = Convert.ToInt32(subeBaglanti.TekDeger("SELECT COUNT(*) FROM frBayiFirinFabrika WHERE " +
                            "   bayiCinsiID = @bayiCinsiID AND " +
                            "   subeKodu = @subeKodu AND " +
                            (drv["bayiCinsiID"].ToString() == "7" ? "unvan = @unvan" : "(unvan = @unvan OR firinBayi = @firinBayi)"),
                            new SqlParameter[]
                            {
                                subeBaglanti.SetParameter("@bayiCinsiID", SqlDbType.BigInt, drv["bayiCinsiID"]),
                                subeBaglanti.SetParameter("@firinBayi", SqlDbType.VarChar, drv["firinBayi"]),
                                subeBaglanti.SetParameter("@unvan", SqlDbType.VarChar, drv["unvan"]),
                                subeBaglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu)
                            }));
                        if (!(bayivarmi > 0))
                        {
                            // anaBayiID is written with the source ID at this point. The remap
                            // after the loop replaces it for parents that were copied.
                            var parametreler = new SqlParameter[]
                            {
                                subeBaglanti.SetParameter("@anaBayiID", SqlDbType.BigInt, drv["anaBayiID"]),
                                subeBaglanti.SetParameter("@firinBayi", SqlDbType.VarChar, drv["firinBayi"]),
                                subeBaglanti.SetParameter("@unvan", SqlDbType.VarChar, drv["unvan"]),
                                subeBaglanti.SetParameter("@bayiCinsiID", SqlDbType.BigInt, drv["bayiCinsiID"]),
                                subeBaglanti.SetParameter("@aktifPasif", SqlDbType.Bit, drv["aktifPasif"]),
                                subeBaglanti.SetParameter("@vergiDairesi", SqlDbType.VarChar, drv["vergiDairesi"]),
                                subeBaglanti.SetParameter("@vergiNumarasi", SqlDbType.VarChar, drv["vergiNumarasi"]),
                                subeBaglanti.SetParameter("@tcKimlikNumarasi", SqlDbType.VarChar, drv["tcKimlikNumarasi"]),
                                subeBaglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu),
                                subeBaglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, drv["dagitimBirimi"]),
                                subeBaglanti.SetParameter("@subeAdi", SqlDbType.VarChar, drv["subeAdi"]),
                                subeBaglanti.SetParameter("@servisSira", SqlDbType.BigInt, drv["servisSira"]),
                                subeBaglanti.SetParameter("@kritikSeviye", SqlDbType.Decimal, drv["kritikSeviye"]),
                                subeBaglanti.SetParameter("@optimalSeviye", SqlDbType.Decimal, drv["optimalSeviye"])
                            };
                            // The INSERT and SELECT MAX(ID) run in one batch, and the highest ID
                            // in the table is taken as the new card's ID.
                            long eklenenID = Convert.ToInt64(subeBaglanti.TekDeger("INSERT INTO frBayiFirinFabrika" +
                                "(anaBayiID, firinBayi, unvan, bayiCinsiID, aktifPasif, vergiDairesi, vergiNumarasi, tcKimlikNumarasi, subeKodu, dagitimBirimi, subeAdi, servisSira, kritikSeviye, optimalSeviye) " +
                                "VALUES" +
                                "(@anaBayiID, @firinBayi, @unvan, @bayiCinsiID, @aktifPasif, @vergiDairesi, @vergiNumarasi, @tcKimlikNumarasi, @subeKodu, @dagitimBirimi, @subeAdi, @servisSira, @kritikSeviye, @optimalSeviye) " +
                                "SELECT MAX(ID) FROM frBayiFirinFabrika", parametreler));


                            if (eskiIDEkle)
                                anaBayiIDlerGercek.Add(eklenenID);
                            // For example, source card 12 inserted as 101 stores the pair 12 →
                            // 101.
                            yeniIDler[Convert.ToInt64(drv["ID"])] = eklenenID;

                            // Saves the target name in aktifKaynakVeri, reads the source card's
                            // addresses from the source database, then switches back. The
                            // addresses are then inserted in the target under eklenenID.
                            aktifKaynakVeri = subeBaglanti.AktifVeriTabani;
                            subeBaglanti.AktifVeriTabani = aktifVeri;
                            DataTable dt_adres = new DataTable();
                            subeBaglanti.dtVeriDoldur(dt_adres, "SELECT * FROM frBayiAdres WHERE bayiIDFK = " + drv["ID"].ToString());
                            subeBaglanti.AktifVeriTabani = aktifKaynakVeri;
                            foreach (DataRow adres_drv in dt_adres.Rows)
                            {
                                subeBaglanti.Kaydet("INSERT INTO frBayiAdres" +
                                "(bayiIDFK, Adres, Semt, Ilce, Sehir, fatura, irsaliye) " +
                                "VALUES" +
                                "(@bayiIDFK, @Adres, @Semt, @Ilce, @Sehir, @fatura, @irsaliye)", new SqlParameter[]
                                {
                                    subeBaglanti.SetParameter("@bayiIDFK", SqlDbType.BigInt, eklenenID),
                                    subeBaglanti.SetParameter("@Adres", SqlDbType.VarChar, adres_drv["Adres"]),
                                    subeBaglanti.SetParameter("@Semt", SqlDbType.VarChar, adres_drv["Semt"]),
                                    subeBaglanti.SetParameter("@Ilce", SqlDbType.VarChar, adres_drv["Ilce"]),
                                    subeBaglanti.SetParameter("@Sehir", SqlDbType.VarChar, adres_drv["Sehir"]),
                                    subeBaglanti.SetParameter("@fatura", SqlDbType.Bit, adres_drv["fatura"]),
                                    subeBaglanti.SetParameter("@irsaliye", SqlDbType.Bit, adres_drv["irsaliye"]),
                                });
                            }

                            // Same switch for contact rows, which are reparented to the new card
                            // through bayiFirinID.
                            aktifKaynakVeri = subeBaglanti.AktifVeriTabani;
                            subeBaglanti.AktifVeriTabani = aktifVeri;
                            DataTable iletisimDT = new DataTable();
                            subeBaglanti.dtVeriDoldur(iletisimDT, "SELECT * FROM frBayiIletisim WHERE bayiFirinID = " + drv["ID"].ToString());
                            subeBaglanti.AktifVeriTabani = aktifKaynakVeri;
                            foreach (DataRow iletisimDRV in iletisimDT.Rows)
                            {
                                subeBaglanti.Kaydet("INSERT INTO frBayiIletisim" +
                                "(bayiFirinID, sabitIDFK, iletisim, ozelNot) " +
                                "VALUES" +
                                "(@bayiFirinID, @sabitIDFK, @iletisim, @ozelNot)", new SqlParameter[]
                                {
                                    subeBaglanti.SetParameter("@bayiFirinID", SqlDbType.BigInt, eklenenID),
                                    subeBaglanti.SetParameter("@sabitIDFK", SqlDbType.BigInt, iletisimDRV["sabitIDFK"]),
                                    subeBaglanti.SetParameter("@iletisim", SqlDbType.VarChar, iletisimDRV["iletisim"]),
                                    subeBaglanti.SetParameter("@ozelNot", SqlDbType.VarChar, iletisimDRV["ozelNot"])
                                });
                            }
                        }
                    }
                }

                // If no card was inserted, aktifKaynakVeri is still empty. In that case yeniIDler
                // is empty too, so the loop below runs no UPDATE.
                subeBaglanti.AktifVeriTabani = aktifKaynakVeri;
                // Example: source card 12 is the parent of 15 and 16, and all three are inserted
                // as 101, 102 and 103. Then anaBayiIDler is [12], and target rows with anaBayiID
                // 12 get 101.
                for (int i = 0; i < anaBayiIDler.Count; i++)
                {
                    // Rewrites the source parent IDs copied into the target to the new target IDs
                    // of the transferred parent cards. Parents not transferred are left as they are.
                    if (yeniIDler.ContainsKey(anaBayiIDler[i]))
                        subeBaglanti.Kaydet("UPDATE frBayiFirinFabrika SET anaBayiID = " + yeniIDler[anaBayiIDler[i]] + " WHERE anaBayiID = " + anaBayiIDler[i]);
                }

                // Leaves the shared connection on the source database name, as the failure path
                // above does.
                subeBaglanti.AktifVeriTabani = aktifVeri;
                Invoke(new MethodInvoker(delegate
                {
                    // Fills the bar whatever number of steps ran.
                    progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    MesajKutusu.Goster("Transfer işlemi tamamlandı.", "Tamam", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
                }
            }).Start();
        }

        /// <summary>
        /// Purchase transfer. Requires a source branch, a target firm and a target branch. It asks
        /// for confirmation because each ticked card's purchase rows in the target are deleted
        /// before new rows are copied in.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (comboBoxEdit2.Text == "") return;
            if (comboBoxEdit3.Text == "") return;
            if (comboBoxEdit4.Text == "") return;
            if (MesajKutusu.Goster("Bu işlem karşı taraftaki bayi alışlarını silecektir, eminmisiniz?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            new Thread(() =>
            {
                lock (transferKilit)
                {
                string kaynakSube = "";
                Invoke(new MethodInvoker(delegate
                {
                    kaynakSube = comboBoxEdit2.Text;
                }));
                // The target database is resolved the same way as in the card transfer: the plain
                // name first, then the "_GR" form of an "_H" name.
                string aktifVeri = Genel.baglanti.AktifVeriTabani;
                string aktifKaynakVeri = "";
                string subeKodu = "";
                Invoke(new MethodInvoker(delegate
                {
                    subeKodu = comboBoxEdit4.Text;
                    subeBaglanti.AktifVeriTabani = comboBoxEdit3.Text;
                }));
                int DBvarmi = Convert.ToInt32(subeBaglanti.TekDeger(BaglantiTipi.Server, "if exists(select * from sys.databases where name = @name) select 1 else select 0", new SqlParameter[]
                {
                    subeBaglanti.SetParameter("@name", SqlDbType.VarChar, subeBaglanti.AktifVeriTabani)
                }));
                if (!(DBvarmi == 1))
                {
                    if (subeBaglanti.AktifVeriTabani.Contains("_H"))
                    {
                        subeBaglanti.AktifVeriTabani = subeBaglanti.AktifVeriTabani.Replace("_H", "_GR");
                        DBvarmi = Convert.ToInt32(subeBaglanti.TekDeger(BaglantiTipi.Server, "if exists(select * from sys.databases where name = @name) select 1 else select 0", new SqlParameter[]
                        {
                            subeBaglanti.SetParameter("@name", SqlDbType.VarChar, subeBaglanti.AktifVeriTabani)
                        }));
                    }
                }
                if (!(DBvarmi == 1))
                {
                    subeBaglanti.AktifVeriTabani = aktifVeri;
                    Invoke(new MethodInvoker(delegate
                    {
                        MesajKutusu.Goster("Seçtiğiniz firmanın veri tabanı bulunamadı.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }
                Invoke(new MethodInvoker(delegate
                {
                    progressBarControl1.Properties.Maximum = frBayiFirinFabrikaBindingSource.Count + 5;
                    progressBarControl1.Properties.Minimum = 0;
                    progressBarControl1.EditValue = 0;
                }));
                foreach (DataRowView drv in frBayiFirinFabrikaBindingSource)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        progressBarControl1.PerformStep();
                    }));
                    // Each ticked card is handled on its own: read from the source, delete in the
                    // target, then insert.
                    if (Convert.ToBoolean(drv["SEC"]))
                    {
                        // Reads the card's frBayiAlis rows from the source database with the
                        // product name, firinBayi and unvan joined in, so they can be matched by
                        // value in the target. ISNULL turns a failed join into an empty string.
                        aktifKaynakVeri = subeBaglanti.AktifVeriTabani;
                        subeBaglanti.AktifVeriTabani = aktifVeri;
                        DataTable dt_bayiAlis = new DataTable();
                        subeBaglanti.dtVeriDoldur(dt_bayiAlis, "SELECT " +
                            "   frBayiAlis.bayiID, " +
                            "   frBayiAlis.aktif, " +
                            "   frBayiAlis.urunIDFK, " +
                            "   frBayiAlis.urunPerakendeFiyat, " +
                            "   frBayiAlis.alisFiyati, " +
                            "   frBayiAlis.kdvDahil, " +
                            "   frBayiAlis.ondalik, " +
                            "   frBayiAlis.gecerlilikBaslangic, " +
                            "   frBayiAlis.gecerlilikBitis, " +
                            "   ISNULL(frUrun.urunAdi, '') AS urunAdi, " +
                            "   ISNULL(frBayiFirinFabrika.firinBayi, '') AS firinBayi, " +
                            "   ISNULL(frBayiFirinFabrika.unvan, '') AS unvan " +
                            "FROM frBayiAlis " +
                            "LEFT JOIN frUrun ON frUrun.urunID = frBayiAlis.urunIDFK " +
                            "LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frBayiAlis.bayiID " +
                            "WHERE frBayiAlis.bayiID = " + drv["ID"].ToString());
                        subeBaglanti.AktifVeriTabani = aktifKaynakVeri;
                        // Deletes the purchases of every target card in the chosen branch with the
                        // same firinBayi and unvan. This runs even when the source card has no
                        // purchase rows, which leaves the target card with none.
                        subeBaglanti.Kaydet("DELETE FROM frBayiAlis WHERE bayiID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @firinBayi AND unvan = @unvan AND subeKodu = @subeKodu)", new SqlParameter[]
                        {
                            subeBaglanti.SetParameter("@firinBayi", SqlDbType.VarChar, drv["firinBayi"].ToString()),
                            subeBaglanti.SetParameter("@unvan", SqlDbType.VarChar, drv["unvan"].ToString()),
                            subeBaglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu)
                        });
                        foreach (DataRow bayiAlis_drv in dt_bayiAlis.Rows)
                        {
                            // Maps the product to the target database's urunID by product name.
                            // Rows whose product or card is not found in the target are skipped.
                            long urunID = Convert.ToInt64(Fonksiyonlar.DBValue(subeBaglanti.TekDeger("SELECT urunID FROM frUrun WHERE urunAdi = @urunAdi", new SqlParameter[]
                            {
                                subeBaglanti.SetParameter("@urunAdi", SqlDbType.VarChar, bayiAlis_drv["urunAdi"].ToString())
                            }), 0));
                            // The target card is found by firinBayi, unvan and the target branch,
                            // which is the same key the delete above used.
                            long bayiID = Convert.ToInt64(Fonksiyonlar.DBValue(subeBaglanti.TekDeger("SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @firinBayi AND unvan = @unvan AND subeKodu = @subeKodu", new SqlParameter[]
                            {
                                subeBaglanti.SetParameter("@firinBayi", SqlDbType.VarChar, bayiAlis_drv["firinBayi"].ToString()),
                                subeBaglanti.SetParameter("@unvan", SqlDbType.VarChar, bayiAlis_drv["unvan"].ToString()),
                                subeBaglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu)
                            }), 0));
                            if (urunID == 0 || bayiID == 0)
                                continue;
                            // Values are copied as they are, except bayiID and urunIDFK, which
                            // take the IDs looked up in the target.
                            var parametreler = new SqlParameter[]
                            {
                                subeBaglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiID),
                                subeBaglanti.SetParameter("@aktif", SqlDbType.Bit, bayiAlis_drv["aktif"]),
                                subeBaglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, urunID),
                                subeBaglanti.SetParameter("@urunPerakendeFiyat", SqlDbType.Decimal, bayiAlis_drv["urunPerakendeFiyat"]),
                                subeBaglanti.SetParameter("@alisFiyati", SqlDbType.Decimal, bayiAlis_drv["alisFiyati"]),
                                subeBaglanti.SetParameter("@kdvDahil", SqlDbType.Bit, bayiAlis_drv["kdvDahil"]),
                                subeBaglanti.SetParameter("@ondalik", SqlDbType.Decimal, bayiAlis_drv["ondalik"]),
                                subeBaglanti.SetParameter("@gecerlilikBaslangic", SqlDbType.DateTime, bayiAlis_drv["gecerlilikBaslangic"]),
                                subeBaglanti.SetParameter("@gecerlilikBitis", SqlDbType.DateTime, bayiAlis_drv["gecerlilikBitis"])
                            };
                            subeBaglanti.Kaydet("INSERT INTO frBayiAlis" +
                                "(bayiID, aktif, urunIDFK, urunPerakendeFiyat, alisFiyati, kdvDahil, ondalik, gecerlilikBaslangic, gecerlilikBitis) " +
                                "VALUES" +
                                "(@bayiID, @aktif, @urunIDFK, @urunPerakendeFiyat, @alisFiyati, @kdvDahil, @ondalik, @gecerlilikBaslangic, @gecerlilikBitis)", parametreler);
                        }
                    }

                }

                // Leaves the connection on the source database name and fills the bar, as at the
                // end of the card transfer.
                subeBaglanti.AktifVeriTabani = aktifVeri;
                Invoke(new MethodInvoker(delegate
                {
                    progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    MesajKutusu.Goster("Transfer işlemi tamamlandı.", "Tamam", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
                }
            }).Start();
        }

        /// <summary>
        /// Opens the VTBAGLAN dialog filled with the current target settings. On OK it stores the
        /// new values in the static fields and rebuilds subeBaglanti and the firm list through
        /// firmaDoldur. It then calls the branch handler directly so the target branch list follows
        /// the new firm list.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            VTBAGLAN vt = new VTBAGLAN(false, "");
            vt.Sunucu = Sunucu;
            vt.Tumlesik = Tumlesik;
            vt.KullaniciAdi = KullaniciAdi;
            vt.Parola = Parola;
            vt.VeriTabani = Master;
            if (vt.ShowDialog() == DialogResult.OK)
            {
                Sunucu = vt.Sunucu;
                Tumlesik = vt.Tumlesik;
                KullaniciAdi = vt.KullaniciAdi;
                Parola = vt.Parola;
                Master = vt.VeriTabani;
                firmaDoldur();
                comboBoxEdit3_SelectedIndexChanged(null, null);
            }
        }

    }
}
