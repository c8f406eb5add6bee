/*
 * Copies the ticked product or material cards from the local frUrun table into a chosen company
 * database on a server the user picks. On load the form reads the server settings, fills the
 * company list with each firmaKodu and a "_H" variant, and loads the grid with the 'U' or 'M' type
 * from the radio group. Start launches a worker thread that checks the target database exists,
 * falling back from "_H" to "_GR". It then inserts each ticked row that has no urunMalzeme and
 * urunAdi match there. The shared subeBaglanti has its AktifVeriTabani switched to the target for
 * the run and set back to the main connection's active database on every exit path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    public partial class UrunMalzemeKartTransferiForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built with an empty connection string here; firmaDoldur replaces it during Load, before
        /// the start button can use it.
        /// </summary>
        ClassSqlSrvBaglan subeBaglanti = new ClassSqlSrvBaglan("");

        /// <summary>
        /// These connection settings come from AyarlariKaydet in Load and can be replaced through
        /// the simpleButton3 dialog; firmaDoldur reads them each time it rebuilds subeBaglanti.
        /// </summary>
        string Sunucu = "";
        bool Tumlesik = true;
        string KullaniciAdi = "";
        string Parola = "";
        string Master = "";
        
        public UrunMalzemeKartTransferiForm()
        {
            InitializeComponent();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The loop walks the binding source, not the grid view, so rows hidden only by the
            // grid's auto filter row get the same tick as visible ones.
            foreach (DataRowView dr in frUrunBindingSource)
                dr["SEC"] = checkEdit1.Checked;
        }

        private void UrunMalzemeKartTransferiForm_Load(object sender, EventArgs e)
        {
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.MSSQL,dtTemp, "SELECT * FROM frFirmalar", null,false);

            // Tumlesik is true only when the stored value is exactly "1"; any other text,
            // including an empty one, means false.
            Sunucu = SolviRo.AyarlariKaydet.AyarGetir("Sunucu");
            Tumlesik = SolviRo.AyarlariKaydet.AyarGetir("Tumlesik") == "1";
            KullaniciAdi = SolviRo.AyarlariKaydet.AyarGetir("KullaniciAdi");
            Parola = SolviRo.AyarlariKaydet.AyarGetir("Parola");
            Master = Genel.baglanti.MasterVeriTabani;

            firmaDoldur();
            // Calls the handler directly to do the first grid fill; the handler ignores its
            // arguments, and the designer starts the radio group at 'U', so products load first.
            radioGroup1_EditValueChanged(null, null);
        }


        private void firmaDoldur()
        {
            comboBoxEdit3.Properties.Items.Clear();
            // Master serves both as the database in the connection string and as MasterVeriTabani,
            // so the frFirmalar query below runs against that database on the chosen server.
            subeBaglanti = new ClassSqlSrvBaglan(ClassSqlSrvBaglan.baglanti_string(Tumlesik, Sunucu, "SSPI", Master, KullaniciAdi, Parola, 30));
            subeBaglanti.MasterVeriTabani = Master;
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            subeBaglanti.dtVeriDoldur(BaglantiTipi.MSSQL,dtTemp, "SELECT * FROM frFirmalar", null,false);
            foreach (DataRow dr in dtTemp.Rows)
            {
                // Each company adds two entries, e.g. code "F01" gives "F01" and "F01_H"; the
                // start button treats a missing "_H" database by retrying it with "_GR".
                comboBoxEdit3.Properties.Items.Add(dr["firmaKodu"].ToString().Trim());
                comboBoxEdit3.Properties.Items.Add(dr["firmaKodu"].ToString().Trim() + "_H");
            }
            // With no companies the combo stays empty, and the start button then returns at once
            // because its text is "".
            if (comboBoxEdit3.Properties.Items.Count > 0)
                comboBoxEdit3.SelectedIndex = 0;
        }

        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // The radio value 'U' or 'M' is passed as text to the adapter's query; since
            // ClearBeforeFill is set, switching replaces all rows and any SEC ticks made so far
            // are lost.
            this.frUrunTableAdapter.Fill(this.transferDataSet.frUrun, radioGroup1.EditValue.ToString());
        }
        

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (comboBoxEdit3.Text == "") return;

            // The transfer runs on a background thread so the form stays responsive. The start
            // button stays disabled until the run ends, so a second press cannot start a second run
            // on the same subeBaglanti.
            Thread t1 = new Thread((ThreadStart)delegate
            {
                // The restore value comes from the main Genel.baglanti connection, not from
                // subeBaglanti's own previous value.
                string aktifVT = Genel.baglanti.AktifVeriTabani;
                try
                {
                // The combo's text is read through Invoke because control properties belong to the
                // UI thread.
                this.Invoke((MethodInvoker)delegate
                {
                    subeBaglanti.AktifVeriTabani = comboBoxEdit3.Text;
                });
                // The name goes in as a parameter and the query yields 1 or 0, so sonuc is 1 only
                // when a database with exactly that name exists.
                int sonuc = Convert.ToInt32(subeBaglanti.TekDeger(BaglantiTipi.MSSQL,"if exists(select * from sys.databases where name = @vtAdi) select 1 else select 0",
                                                                    new System.Data.SqlClient.SqlParameter[]{
                                                                    subeBaglanti.SetParameter("@vtAdi", SqlDbType.NVarChar,subeBaglanti.AktifVeriTabani)}, false));
                if (sonuc != 1)
                {
                    if (subeBaglanti.AktifVeriTabani.Contains("_H"))
                    {
                        // Replace swaps every "_H" in the name, e.g. "F01_H" becomes "F01_GR", and
                        // the existence check is repeated on the new name.
                        subeBaglanti.AktifVeriTabani = subeBaglanti.AktifVeriTabani.Replace("_H", "_GR");
                        sonuc = Convert.ToInt32(subeBaglanti.TekDeger(BaglantiTipi.MSSQL,"if exists(select * from sys.databases where name = @vtAdi) select 1 else select 0",
                                                                    new System.Data.SqlClient.SqlParameter[]{
                                                                    subeBaglanti.SetParameter("@vtAdi", SqlDbType.NVarChar,subeBaglanti.AktifVeriTabani)}, false));
                    }
                }

                if (sonuc != 1)
                {
                    // Restoring before the message keeps subeBaglanti pointed at the same database
                    // it had before the run.
                    subeBaglanti.AktifVeriTabani = aktifVT;
                    this.Invoke((MethodInvoker)delegate
                    {
                        simpleButton2.Enabled = true;
                        MesajKutusu.Goster("Seçtiğiniz firmanın veri tabanı bulunamadı.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        // The bar gets five slots beyond the row count, e.g. 40 rows give a
                        // maximum of 45; the bar is filled to the maximum at the end of the run.
                        progressBarControl1.Properties.Maximum = frUrunBindingSource.Count + 5;
                        progressBarControl1.Properties.Minimum = 0;
                        progressBarControl1.EditValue = 0;
                    });
                    foreach (DataRowView dr in frUrunBindingSource)
                    {

                        this.Invoke((MethodInvoker)delegate
                        {
                            // The bar steps for every row visited, ticked or not, so progress
                            // tracks position in the list rather than rows copied.
                            progressBarControl1.PerformStep();
                        });
                        if (Convert.ToBoolean(dr["SEC"]))
                        {
                            int aktar = 0;
                            // A card counts as already present when both urunMalzeme and urunAdi
                            // match; present cards are skipped and their other fields in the
                            // target are not updated.
                            aktar = Convert.ToInt32(subeBaglanti.TekDeger("SELECT COUNT(*) FROM frUrun WHERE    urunMalzeme = @urunMalzeme AND    urunAdi = @urunAdi",
                                                                    new System.Data.SqlClient.SqlParameter[]{
                                                                    subeBaglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar,dr["urunMalzeme"]),
                                                                    subeBaglanti.SetParameter("@urunAdi", SqlDbType.VarChar,dr["urunAdi"])},false));
                            // The count and the insert run as two separate statements, so two runs
                            // at the same time could both see 0 and insert the same card twice; the
                            // disabled start button keeps this form to one run at a time.
                            // urunID is not copied, so the target assigns its own key.
                            if (aktar == 0)
                                subeBaglanti.TekDeger("INSERT INTO frUrun(urunMalzeme, urunAdi, perakendeFiyati, kdvOranID, gramaj, birim, ozelNot, aktifPasif, kategoriKodu, satisKategoriKodu, kritikSeviye, optimalSeviye, departmanKodu, grupKodu, pluNo, pluTipi, rafOmru, barkodNo, dara, imalatYeri) " +
                                                                        "VALUES(@urunMalzeme, @urunAdi, @perakendeFiyati, @kdvOranID, @gramaj, @birim, @ozelNot, @aktifPasif, @kategoriKodu, @satisKategoriKodu, @kritikSeviye, @optimalSeviye, @departmanKodu, @grupKodu, @pluNo, @pluTipi, @rafOmru, @barkodNo, @dara, @imalatYeri)",
                                                                    new System.Data.SqlClient.SqlParameter[]{
                                                                    subeBaglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar,dr["urunMalzeme"]),
                                                                    subeBaglanti.SetParameter("@urunAdi", SqlDbType.VarChar,dr["urunAdi"]),
                                                                    subeBaglanti.SetParameter("@perakendeFiyati", SqlDbType.Decimal,dr["perakendeFiyati"]),
                                                                    subeBaglanti.SetParameter("@kdvOranID", SqlDbType.BigInt,dr["kdvOranID"]),
                                                                    subeBaglanti.SetParameter("@gramaj", SqlDbType.Decimal,dr["gramaj"]),
                                                                    subeBaglanti.SetParameter("@birim", SqlDbType.VarChar,dr["birim"]),
                                                                    subeBaglanti.SetParameter("@ozelNot", SqlDbType.VarChar,dr["ozelNot"]),
                                                                    subeBaglanti.SetParameter("@aktifPasif", SqlDbType.Bit,dr["aktifPasif"]),
                                                                    subeBaglanti.SetParameter("@kategoriKodu", SqlDbType.VarChar,dr["kategoriKodu"]),
                                                                    subeBaglanti.SetParameter("@satisKategoriKodu", SqlDbType.VarChar,dr["satisKategoriKodu"]),
                                                                    subeBaglanti.SetParameter("@kritikSeviye", SqlDbType.Decimal,dr["kritikSeviye"]),
                                                                    subeBaglanti.SetParameter("@optimalSeviye", SqlDbType.Decimal,dr["optimalSeviye"]),
                                                                    subeBaglanti.SetParameter("@departmanKodu", SqlDbType.Int,dr["departmanKodu"]),
                                                                    subeBaglanti.SetParameter("@grupKodu", SqlDbType.Int,dr["grupKodu"]),
                                                                    subeBaglanti.SetParameter("@pluNo", SqlDbType.Int,dr["pluNo"]),
                                                                    subeBaglanti.SetParameter("@pluTipi", SqlDbType.Int,dr["pluTipi"]),
                                                                    subeBaglanti.SetParameter("@rafOmru", SqlDbType.Int,dr["rafOmru"]),
                                                                    subeBaglanti.SetParameter("@barkodNo", SqlDbType.Int,dr["barkodNo"]),
                                                                    subeBaglanti.SetParameter("@dara", SqlDbType.Decimal,dr["dara"]),
                                                                    subeBaglanti.SetParameter("@imalatYeri", SqlDbType.VarChar,dr["imalatYeri"])},false);
                        }
                    }
                    // After the loop the connection returns to the main connection's active
                    // database before the completion message is shown.
                    subeBaglanti.AktifVeriTabani = aktifVT;
                    this.Invoke((MethodInvoker)delegate
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                        simpleButton2.Enabled = true;
                        MesajKutusu.Goster("Transfer işlemi tamamlandı.", "Tamam", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    });
                }
                }
                catch (Exception hata)
                {
                    // The restore runs even when the window is gone; rows inserted before the
                    // failure are not removed here.
                    subeBaglanti.AktifVeriTabani = aktifVT;
                    // A window closed during the run is left alone.
                    if (IsDisposed) return;
                    this.Invoke((MethodInvoker)delegate
                    {
                        simpleButton2.Enabled = true;
                        MesajKutusu.Goster("Aşağıdaki hata oluştuğundan transfer durduruldu. " + hata.Message, "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                }
            });
            // The button is disabled on the UI thread before the worker starts, and each exit path
            // of the worker turns it back on through Invoke.
            simpleButton2.Enabled = false;
            t1.Start();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // The dialog opens prefilled with this form's current settings, so cancelling leaves
            // them unchanged.
            VTBAGLAN f = new VTBAGLAN(false, "");
            f.Sunucu = Sunucu;
            f.Tumlesik = Tumlesik;
            f.KullaniciAdi = KullaniciAdi;
            f.Parola = Parola;
            f.VeriTabani = Master;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Only this form's fields change; nothing here writes the new values back to
                // AyarlariKaydet, so the next Load reads the stored settings again.
                Sunucu = f.Sunucu;
                Tumlesik = f.Tumlesik;
                KullaniciAdi = f.KullaniciAdi;
                Parola = f.Parola;
                Master = f.VeriTabani;
                // Rebuilding the company list also rebuilds subeBaglanti with the new server, so
                // later transfers go to the newly chosen server.
                firmaDoldur();
            }
        }

        
        
    }
}
