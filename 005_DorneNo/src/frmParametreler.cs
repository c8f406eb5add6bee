/*
 * Edits company constants from the frSabitler table in two grids, fills text boxes from file,
 * folder and printer pickers, and runs one-off maintenance SQL against the active database. Both
 * grids save through the same table adapter, each from its own dataset copy. Pressing Delete saves
 * by calling the row-updated handler directly. The e-document button first writes per-database and
 * shared configuration files, then installs, starts or stops the eEvrak Windows service depending
 * on its state. A timer handler polls that service and keeps eEvrakSrvSts and the button's caption
 * and colour in step with it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data.Linq;
using System.IO;
using System.Configuration.Install;
using DevExpress.XtraReports.UI;
using SolviRo;
using System.ServiceProcess;
using System.Diagnostics;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace DorneNo
{
    public partial class frmParametreler : DevExpress.XtraEditors.XtraForm
    {
        private CheckBox checkBox1;
        private CheckBox checkBox9;
        private DevExpress.XtraEditors.ComboBoxEdit SubeSecimiComboBox;
        /// <summary>
        /// Binding source used by gridView1_RowUpdated; EndEdit on it commits the pending row into
        /// fKMFirmaSabitlerDataSet before the adapter writes.
        /// </summary>
        private BindingSource frSabitlerBindingSource;
        private FKMFirmaSabitlerDataSet fKMFirmaSabitlerDataSet;
        /// <summary>
        /// One adapter saves both dataset copies; each Update call sends the inserted, changed and
        /// deleted rows of the frSabitler table it is given.
        /// </summary>
        private DorneNo.FKMFirmaSabitlerDataSetTableAdapters.frSabitlerTableAdapter frSabitlerTableAdapter;
        private ComboBox comboBox1;
        private TextBox textBox7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private BindingSource frImalatDepoBindingSource;
        /// <summary>
        /// Second copy of the dataset, behind frImalatDepoBindingSource and gridView2, so its rows
        /// are saved apart from the first grid's.
        /// </summary>
        private FKMFirmaSabitlerDataSet fkmFirmaSabitlerDataSet1;
        private GroupBox groupBox1;
        private TextBox textBox14;
        private CheckBox checkBox56;
        private TextBox textBox16;
        private TextBox textBox19;
        private CheckBox checkBox67;
        private TextBox textBox23;
        private TextBox textBox25;
        private CheckBox checkBox77;
        private CheckBox checkBox78;
        private DevExpress.XtraEditors.ComboBoxEdit cbEFSaglayici;
        private TextBox txteFaturaSifre;
        private TextBox txtEFKullanici;
        private DevExpress.XtraEditors.ComboBoxEdit cbEFGonderim;
        private CheckBox chkEfaturaUnvan;
        private TextBox textBox27;
        private TextBox textBox36;
        private TextBox textBox40;
        private TextBox textBox29;
        private TextBox textBox28;
        /// <summary>
        /// Shared by four folder buttons; because the instance is reused, each opening starts from
        /// the folder chosen last.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private GroupBox groupBox2;
        private TextBox textBox32;
        private TextBox textBox33;
        private ComboBox cboLogoDB;
        private CheckBox checkBox107;
        private TextBox txteArsivSifre;
        private TextBox txteArsivKullanici;
        private CheckBox chkeArsivMukellefleri;
        private Button btneEvrakServis;
        private CheckBox chkNewGartevia;
        private TextBox txteEvrakTimer;
        /// <summary>
        /// Last service state seen by timer_Tick, which is the only code here that writes it; it
        /// keeps its old value while the service is in a pending or paused state.
        /// </summary>
        public frmParametreler.eEvrakServiceStatus eEvrakSrvSts;
        private CheckBox chkeEvrakIadeDahil;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// EditValue must be non-null, since ToString is called on it; the branch code goes into
        /// the shared Genel.SubeKodu before yenile runs, so yenile already sees the new value.
        /// </summary>
        private void SubeSecimiComboBox_EditValueChanged(object sender, EventArgs e)
        {
            SolviRo.Genel.SubeKodu = SubeSecimiComboBox.EditValue.ToString();
            yenile();
        }

        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Validate first so the focused control's value reaches the binding source, then
                // EndEdit commits the row, and only then does the adapter write; skipping either
                // step can leave the last edit out of the save.
                this.Validate();
                this.frSabitlerBindingSource.EndEdit();
                this.frSabitlerTableAdapter.Update(this.fKMFirmaSabitlerDataSet.frSabitler);
            }
            catch (Exception hata)
            {
                // Database errors are shown in a message box and not rethrown.
                MesajKutusu.Goster("Aşağıdaki hata oluştu. " + hata.Message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridView2_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                this.Validate();
                this.frImalatDepoBindingSource.EndEdit();
                // Same adapter as the first grid, but given the second dataset copy, so only rows
                // held in fkmFirmaSabitlerDataSet1 are written.
                this.frSabitlerTableAdapter.Update(this.fkmFirmaSabitlerDataSet1.frSabitler);
            }
            catch (Exception hata)
            {
                MesajKutusu.Goster("Aşağıdaki hata oluştu. " + hata.Message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            comboBox1.Enabled = checkBox9.Checked;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            if (d.ShowDialog() == DialogResult.OK)
            {
                textBox7.Text = d.FileName;
            }
        }

        /// <summary>
        /// Delete removes the focused row, then saves by calling gridView2_RowUpdated directly;
        /// passing nulls works because that handler never reads its arguments. Errors from
        /// DeleteRow are swallowed and the save still runs.
        /// </summary>
        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    gridView2.DeleteRow(gridView2.FocusedRowHandle);
                }
                catch (Exception)
                {
                }
                gridView2_RowUpdated(null, null);
            }
        }

        /// <summary>
        /// Defaults for each new row: SabitTipi marks it as an ImalatDepo constant, the empty
        /// strings keep deger3 and subeKodu from being null, and degisebilir gets "X".
        /// </summary>
        private void gridView2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gridView2.SetRowCellValue(e.RowHandle, "SabitTipi", "ImalatDepo");
            gridView2.SetRowCellValue(e.RowHandle, "deger3", "");
            gridView2.SetRowCellValue(e.RowHandle, "subeKodu", "");
            gridView2.SetRowCellValue(e.RowHandle, "degisebilir", "X");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            PrintDialog a = new PrintDialog();
            if (a.ShowDialog() == DialogResult.OK)  textBox14.Text = a.PrinterSettings.PrinterName;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog d = new FolderBrowserDialog();
            if (d.ShowDialog() == DialogResult.OK)
            {
                textBox16.Text = d.SelectedPath;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels; Yes runs the batch below with no further check.
            if (MesajKutusu.Goster("Bu işlemi yapmadan önce yedek aldınız mı?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // One batch of UPDATE statements in a single TekDeger call: bayiCinsiID 5 or 2 becomes
            // 3, and the type columns in frBakiye, frKasaHareketleri and frMalzemeHareket change
            // from 'Özel' or 'Firma' to 'Tedarikçi'. A second run changes nothing, because no
            // statement writes a value that another statement matches.
            Genel.baglanti.TekDeger("UPDATE frBayiFirinFabrika SET bayiCinsiID = 3 WHERE bayiCinsiID = 5 " +
                "UPDATE frBakiye SET bTip = 'Tedarikçi' WHERE bTip = 'Özel' " +
                "UPDATE frKasaHareketleri SET khIslemKaynagiTipi = 'Tedarikçi' WHERE khIslemKaynagiTipi = 'Özel' " +
                "UPDATE frMalzemeHareket SET kaynakTipi = 'Tedarikçi' WHERE kaynakTipi = 'Özel' " +
                "UPDATE frBayiFirinFabrika SET bayiCinsiID = 3 WHERE bayiCinsiID = 2 " +
                "UPDATE frBakiye SET bTip = 'Tedarikçi' WHERE bTip = 'Firma' " +
                "UPDATE frKasaHareketleri SET khIslemKaynagiTipi = 'Tedarikçi' WHERE khIslemKaynagiTipi = 'Firma' " +
                "UPDATE frMalzemeHareket SET kaynakTipi = 'Tedarikçi' WHERE kaynakTipi = 'Firma' ");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // An empty path returns before any loading is tried.
            if (textBox19.Text == "") return;
            XtraReport report1;
            report1 = XtraReport.FromFile(textBox19.Text, true);

            report1.ShowDesignerDialog();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Opens the designer for the MutabakatMektubu report class itself, not a file.
            FKMRaporlar.MutabakatMektubu mlm = new FKMRaporlar.MutabakatMektubu();
            mlm.ShowDesignerDialog();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            // Only .repx files are offered; the chosen path goes to textBox19, which button6
            // opens.
            s.Filter = "Rapor Dosyası (.repx)|*.repx";
            if (s.ShowDialog() == DialogResult.OK)
            {
                textBox19.Text = s.FileName;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // An empty setting is replaced by a fixed local SQL Express connection string before
            // the input dialog shows it.
            string BilgiConn = AyarlariKaydet.AyarGetir("TeraziBilgiConnection");
            if (BilgiConn == "") BilgiConn = "Persist Security Info=False;User ID=sa;Password=YOUR_PASSWORD;Initial Catalog=master;Data Source=127.0.0.1\\SQLEXPRESS;";
            string sonuc = VeriGirisiForm.Goster("Terazi Bilgi", "Bağlantı yolu:", BilgiConn);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog d = new FolderBrowserDialog();
            if (d.ShowDialog() == DialogResult.OK)
            {
                textBox23.Text = d.SelectedPath;
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog d = new FolderBrowserDialog();
            if (d.ShowDialog() == DialogResult.OK)
            {
                textBox25.Text = d.SelectedPath;
            }
        }

        private void checkBox77_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox77 and checkBox56 are an exclusive pair: checking one clears the other,
            // while clearing one leaves the other alone, so both may be off. The cleared box's
            // handler then does nothing, so the two handlers do not call each other endlessly.
            if (checkBox77.Checked) checkBox56.Checked = false;
        }

        private void checkBox56_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox56.Checked) checkBox77.Checked = false;
        }

        private void checkBox67_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive-pair rule for checkBox67 and checkBox78.
            if(checkBox67.Checked) checkBox78.Checked = false;
        }

        private void checkBox78_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox78.Checked) checkBox67.Checked = false;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Reads checkBox1, not the sender; groupBox1 is enabled exactly while checkBox1 is
            // checked.
            groupBox1.Enabled = checkBox1.Checked;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            if (d.ShowDialog() == DialogResult.OK)
            {
                textBox27.Text = d.FileName;
            }
        }

        private void btnTumStoklariSil_Click(object sender, EventArgs e)
        {
            // Only Yes proceeds; the three stock tables are emptied with no way back.
            DialogResult a = MesajKutusu.Goster("Tüm Sayımlar, Harcananlar, Stoklar silinip sıfırlanacaktır. Bu işlemin geri dönüşü yok. Emin misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (a == DialogResult.Yes)
            {
                // TRUNCATE empties frDepoTakibi, frDepoSayim and frHarcananMiktar whole, in one
                // batch.
                Genel.baglanti.TekDeger("truncate table frDepoTakibi " +
                                        "truncate table frDepoSayim " +
                                        "truncate table frHarcananMiktar");
                MesajKutusu.Goster("Pekala, stoklarla ilgili tüm tablolar boşaltıldı.");
            }
        }

        private void cbEFSaglayici_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void button12_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox36.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox40.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox28.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox29.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void timeEdit5_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void button15_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Puts a file name into textBox16, the same box button5 fills with a folder path,
                // so whichever button ran last decides its content.
                textBox16.Text = sfd.FileName;
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            
            // Each of these buttons creates a fresh YemekSepeti instance and calls one method, so
            // this form keeps no state between clicks.
            YemekSepeti yem = new YemekSepeti();
            yem.GetRestaurantList();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            YemekSepeti yem = new YemekSepeti();
            yem.GetMenuList();
        }

        private void checkBox103_CheckedChanged(object sender, EventArgs e)
        {
            // Flips groupBox2 on each change rather than copying checkBox103.Checked, so the two
            // match only while they start out matching.
            if (groupBox2.Enabled)
            {
                groupBox2.Enabled = false;
            }
            else
            {
                groupBox2.Enabled = true;
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            YemekSepeti yem = new YemekSepeti();
            yem.GetPaymentTypes();
        }

        private void button20_Click(object sender, EventArgs e)
        {
            YemekSepeti yem = new YemekSepeti();
            Boolean isSuccess = yem.GetAllMessages();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            YemekSepeti yem = new YemekSepeti();
            // textBox33 must hold an integer, or Convert.ToInt32 throws FormatException; the
            // returned text is shown.
            MesajKutusu.Goster(yem.RestaurantTime(Convert.ToInt32(textBox33.Text)));
        }

        private void button22_Click(object sender, EventArgs e)
        {
            YemekSepeti yem = new YemekSepeti();
            yem.CancelOrder(textBox32.Text);
        }

        private void button23_Click(object sender, EventArgs e)
        {
            YemekSepeti yem = new YemekSepeti();
            MesajKutusu.Goster(yem.SetRestaurantStatus(YemekSepetiService.RestaurantStates.Open));
        }

        private void checkBox107_CheckedChanged(object sender, EventArgs e)
        {
            // cboLogoDB is enabled exactly while checkBox107 is checked.
            if (checkBox107.Checked)
            {
                cboLogoDB.Enabled = true;
            }
            else
            {
                cboLogoDB.Enabled = false;
            }
        }

        private void chkeArsivMukellefleri_CheckedChanged(object sender, EventArgs e)
        {
            // The e-archive user and password boxes are editable only while chkeArsivMukellefleri
            // is checked.
            if (chkeArsivMukellefleri.Checked)
            {
                txteArsivKullanici.Enabled = true;
                txteArsivSifre.Enabled = true;
            }
            else
            {
                txteArsivKullanici.Enabled = false;
                txteArsivSifre.Enabled = false;
            }
        }
        /// <summary>
        /// Two separate steps: the first writes configuration files, the second acts on the eEvrak
        /// service; a failure in the first is reported and the second still runs.
        /// </summary>
        private void btneEvrakServis_Click(object sender, EventArgs e)
        {
            try
            {
                // The array has 15 slots, but only indexes 0 to 11 are filled; WriteAllLines
                // writes the null entries as empty lines, so the file has 15 lines and each line's
                // position gives its meaning.
                string[] conf = new string[15];
                conf[0] = Genel.baglanti.AktifVeriTabani;
                conf[1] = txtEFKullanici.Text;
                conf[2] = txteFaturaSifre.Text;
                // Turns the Turkish menu text into ASCII tokens, e.g. "TASLAĞA KAYDET" becomes
                // "TASLAGAKAYDET" and "GÖNDER" becomes "GONDER".
                conf[3] =cbEFGonderim.Text.Replace("OLUŞTUR","OLUSTUR").Replace("GÖNDER", "GONDER").Replace("TASLAĞA KAYDET", "TASLAGAKAYDET");  //GONDER//TASLAGAKAYDET//OLUSTUR
                conf[4] = cbEFSaglayici.Text;
                string       conString = Genel.baglanti.con.ConnectionString;
                // Server, user and password are parsed out of the live connection string, so the
                // file matches the connection the program already uses.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(conString);
                conf[5] = builder.DataSource;
                conf[6] = builder.UserID;
                conf[7] = builder.Password;
                conf[8] = SolviRo.Genel.baglanti.MasterVeriTabani;
                // Indexes 9 to 11 hold flag tokens; each check box picks one of two fixed words.
                conf[9] = chkNewGartevia.Checked ? "NEWGARTEVIA" : "OLDGARTEVIA";
                conf[10]=chkEfaturaUnvan.Checked?"EFATURAUNVAN":"EFATURAADI";
                conf[11]=chkeEvrakIadeDahil.Checked?"EEVRAKIADEDAHIL":"EEVRAKSATISMIKTARI";
                // The per-database file is named after the active database and is overwritten on
                // every click.
                File.WriteAllLines(Global.Islem.Yol("C:\\BELDENO\\Config\\"+ SolviRo.Genel.baglanti.AktifVeriTabani+".ini"), conf);
                // The shared file is written only when it is absent, so a later change to
                // txteEvrakTimer does not reach it. Its first line is the timer text with "000"
                // appended, e.g. "30" becomes "30000"; its second names the per-database file just
                // written.
                if(!File.Exists(Global.Islem.Yol("C:\\BELDENO\\Config\\eEvrakConfig.ini")))
                File.WriteAllLines(Global.Islem.Yol("C:\\BELDENO\\Config\\eEvrakConfig.ini"), new string[]{txteEvrakTimer.Text+"000" ,SolviRo.Genel.baglanti.AktifVeriTabani+".ini"});
            }
           catch(Exception ex)
            {
                SolviRo.MesajKutusu.Goster("Ayarlar dosyası oluşturma hatası :" + ex.Message.ToString());
            }
            
            try
            {
                // The caption is blanked here and set again by timer_Tick once the service reaches
                // Running or Stopped.
                btneEvrakServis.Text = "";
                // Checks that a service named eEvrak exists before building a controller for it,
                // since reading Status of a missing service throws.
                if (ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals("eEvrak")))
                {
                    ServiceController sc = new ServiceController("eEvrak");
                    // Only Stopped starts the service; any other state, pending ones included,
                    // goes to the stop branch.
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        Process process = Process.Start("StarteEvrak.bat");
                    }
                    else
                    {
                        // Process.Start does not wait for the stop script, so the kill loop runs
                        // while the script may still be working.
                        Process process1 = Process.Start("StopeEvrak.bat");
                        Process[] p1 = Process.GetProcessesByName("eEvrak");
                        foreach (Process process in p1)
                        {

                            process.Kill();// Try to kill process.
                            process.WaitForExit();// Wait until process is really killed.
                            process.Dispose();// Release process context (kernel object etc) only, not program.

                        }
                    }

                }
                else
                {
                    // With no service installed, eEvrak.exe is installed through its installer
                    // classes and then committed, in that order.
                    AssemblyInstaller installer = new AssemblyInstaller("eEvrak.exe", null);
                    installer.UseNewContext = true;
                    installer.Install(null);
                    installer.Commit(null);
                }
            }
            catch (Exception ex)
            {
                // Any error in the service step is shown, then any eEvrak processes still running
                // are killed.
                SolviRo.MesajKutusu.Goster(ex.Message.ToString());
                Process[] p1 = Process.GetProcessesByName("eEvrak");
                foreach (Process process in p1)
                {

                    process.Kill();// Try to kill process.
                    process.WaitForExit();// Wait until process is really killed.
                    process.Dispose();// Release process context (kernel object etc) only, not program.

                }
            }

        }
        /// <summary>
        /// Polls the service: Running and Stopped each set eEvrakSrvSts, caption and colour, and
        /// other states leave all three as they were. A missing service gets the setup caption.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals("eEvrak")))
            {
                ServiceController sc = new ServiceController("eEvrak");
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    eEvrakSrvSts =frmParametreler.eEvrakServiceStatus.Started;
                    btneEvrakServis.Text = "Stop eEvrak Service";
                    btneEvrakServis.BackColor = Color.Lime;
                }
                else
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    eEvrakSrvSts = frmParametreler.eEvrakServiceStatus.Stoped;
                    btneEvrakServis.Text = "Start eEvrak Service";
                    btneEvrakServis.BackColor = Color.LightPink;
                }

            }
            else
            {
                eEvrakSrvSts = frmParametreler.eEvrakServiceStatus.NotInstalled;
                btneEvrakServis.Text = "Setup eEvrak Service";
                btneEvrakServis.BackColor = Color.LightBlue;
            }
        }

        /// <summary>
        /// When disposing is true, the designer's component container is released along with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
