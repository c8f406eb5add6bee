using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // The main window's own members: construction, the open-once MDI children (Tek_Ac), the
    // status bar (company, branch, user, version, work date and clock) and its branch, depot and
    // date editors.
    public partial class frmAnaMenu : XtraForm
    {
        /// <summary>The open main window; other forms open their children through it.</summary>
        public static frmAnaMenu anamenu;

        Form callerID;
        string poslastsube = "";
        string strSQL;
        bool loaddanGeldim;
        string yedek_text;
        /// <summary>Waiter chosen in GarsonGirisx (written back through its _anaMenu).</summary>
        public long _garsonID;

        /// <summary>Slot number of each open MDI child given to Tek_Ac.</summary>
        Dictionary<Form, int> acikFormlar = new Dictionary<Form, int>();

        public frmAnaMenu()
        {
            InitializeComponent();
            anamenu = this;
            yedek_text = this.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            if (anamenu == this)
                anamenu = null;
            base.Dispose(disposing);
        }

        public void Tek_Ac(Form frm)
        {
            Tek_Ac(frm, 0);
        }

        /// <summary>
        /// Shows frm as an MDI child, unless a form of the same type was opened with the same
        /// number and is still open: that one is brought to the front instead.
        /// </summary>
        public void Tek_Ac(Form frm, int no)
        {
            foreach (KeyValuePair<Form, int> acik in acikFormlar)
            {
                if (acik.Key.GetType() == frm.GetType() && acik.Value == no && !acik.Key.IsDisposed)
                {
                    acik.Key.Activate();
                    if (acik.Key.WindowState == FormWindowState.Minimized)
                        acik.Key.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            acikFormlar[frm] = no;
            frm.FormClosed += (s, e) => acikFormlar.Remove(frm);
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Changes the work date (the date globals the lists and reports search by).
        /// </summary>
        public static void tarihYenile(DateTime tarih)
        {
            frmLogin2.TarihAyarla(tarih);
        }

        /// <summary>
        /// Writes company, branch, depot, user, version and work date into the status bar.
        /// </summary>
        public void statusBarOlustur()
        {
            barFirma.Caption = "Firma: " + Genel.FirmaKodu + (string.IsNullOrEmpty(GlobalDegiskenler.FirmaUnvani) ? "" : " - " + GlobalDegiskenler.FirmaUnvani);
            barSube.Caption = "Şube: " + Genel.SubeKodu + (Genel.DepoKodu == "" ? "" : " / Depo: " + Genel.DepoKodu);
            barUser.Caption = "Kullanıcı: " + Genel.User;
            barVersion.Caption = "Versiyon: " + Application.ProductVersion;
            lblIslemTarihi.Text = GlobalDegiskenler.logindatetime.Value.ToShortDateString();
            saatGoster();
        }

        /// <summary>
        /// Work date, today's date and the time in the status bar.
        /// </summary>
        void saatGoster()
        {
            DateTime simdi = DateTime.Now;
            lblSistemTarihi.Text = simdi.ToShortDateString();
            barTarih.Caption = "İşlem Tarihi: " + GlobalDegiskenler.logindatetime.Value.ToShortDateString() + "    " + simdi.ToString("dd.MM.yyyy HH:mm");
        }

        private void tmrSaat_Tick(object sender, EventArgs e)
        {
            saatGoster();
        }

        private void bbTarih_EditValueChanged(object sender, EventArgs e)
        {
            if (bbTarih.EditValue == null) return;
            tarihYenile(Convert.ToDateTime(bbTarih.EditValue));
            statusBarOlustur();
        }

        /// <summary>
        /// Another branch: its depots fill the depot list, the first becomes the depot, and the
        /// branch's rights and settings are read (not for the values Load puts in).
        /// </summary>
        private void SubeSecimiEditItem_EditValueChanged(object sender, EventArgs e)
        {
            string sube = Convert.ToString(SubeSecimiEditItem.EditValue);
            if (sube == "") return;
            Genel.SubeKodu = sube;
            DataTable dtDepolar = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtDepolar, "SELECT depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu ORDER BY ID",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, sube));
            depoSecimiComboBox.Items.Clear();
            foreach (DataRow dr in dtDepolar.Rows)
                depoSecimiComboBox.Items.Add(dr["depoKodu"].ToString().Trim());
            Genel.DepoKodu = dtDepolar.Rows.Count > 0 ? dtDepolar.Rows[0]["depoKodu"].ToString().Trim() : "";
            if (!loaddanGeldim)
            {
                object yetkiAlani = Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT yetkiAlani FROM frUser WHERE firmaKodu = @firmaKodu AND kullaniciKodu = @kullaniciKodu",
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, Genel.FirmaKodu),
                    Genel.baglanti.SetParameter("@kullaniciKodu", SqlDbType.VarChar, Genel.User));
                Yetkilendirme.YetkileriYukle(Genel.User, Genel.FirmaKodu, sube, Convert.ToString(yetkiAlani));
                GlobalDegiskenler.ParametreOku();
                depoSecimiEditItem.EditValue = Genel.DepoKodu;
            }
            statusBarOlustur();
        }

        private void depoSecimiEditItem_EditValueChanged(object sender, EventArgs e)
        {
            Genel.DepoKodu = Convert.ToString(depoSecimiEditItem.EditValue);
            // Load sets the depot last; from here on the editors are the user's.
            loaddanGeldim = false;
            statusBarOlustur();
        }
    }
}
