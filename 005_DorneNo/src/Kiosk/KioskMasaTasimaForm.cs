using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Moving a receipt's lines to another table or sale type: the lines to move are ticked
    /// (kioskTezgahSatisDataSet.frTezgahSatis, kapali marks a chosen line), then the target type
    /// and table are picked. The sales screen does the move.
    /// </summary>
    public class KioskMasaTasimaForm : KioskDialog
    {
        public KioskTezgahSatisDataSet kioskTezgahSatisDataSet = new KioskTezgahSatisDataSet();
        private readonly ComboBoxEdit cbTipi = new ComboBoxEdit();
        private readonly System.Windows.Forms.ComboBox cbMasa = new System.Windows.Forms.ComboBox();
        private readonly DataTable masalar = new DataTable();
        private readonly GridView liste;

        public string Tipi { get; private set; }
        public long YeniMasaID { get; private set; }
        public long EskiMasaID { get; private set; }
        public long FisID { get; private set; }

        public KioskMasaTasimaForm(long eskiMasaID, long yeniMasaID, long fisID) : base(Genel.Dil == "TR" ? "Masa Taşı" : "Move Table")
        {
            FisID = fisID;
            EskiMasaID = eskiMasaID;
            YeniMasaID = yeniMasaID;
            Genel.baglantiPOS.dtVeriDoldur(kioskTezgahSatisDataSet.frTezgahSatis, "SELECT * FROM frGunlukTezgahSatis WHERE fisID = @fisID AND iptal = 0",
                Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID));
            foreach (DataRow r in kioskTezgahSatisDataSet.frTezgahSatis.Rows)
            {
                if (EskiMasaID <= 0) EskiMasaID = Convert.ToInt64(Fonksiyonlar.DBValue(r["masaID"], -1));
                r["kapali"] = false;
            }
            EtiketEkle(Genel.Dil == "TR" ? "Taşınacak satırlar (dokunarak seçin):" : "Lines to move (touch to choose):");
            liste = ListeEkle(kioskTezgahSatisDataSet.frTezgahSatis, 180);
            liste.Click += delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                if (r != null) r["kapali"] = !Convert.ToBoolean(Fonksiyonlar.DBValue(r["kapali"], false));
            };
            DugmeEkle(Genel.Dil == "TR" ? "TÜMÜNÜ SEÇ" : "ALL", delegate { foreach (DataRow r in kioskTezgahSatisDataSet.frTezgahSatis.Rows) r["kapali"] = true; });
            EtiketEkle(Genel.Dil == "TR" ? "Yeni satış tipi / masa:" : "Target type / table:");
            cbTipi.Properties.Items.AddRange(new object[] { "Masa", "Servis", "Tezgah" });
            cbTipi.SelectedIndex = 0;
            govde.Controls.Add(cbTipi);
            Genel.baglantiPOS.dtVeriDoldur(masalar, "SELECT frMasa.ID, frMasa.aciklama FROM frMasa INNER JOIN frSalon ON frSalon.ID = frMasa.salonID WHERE frSalon.subeKodu = @subeKodu ORDER BY frMasa.aciklama",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            cbMasa.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMasa.DataSource = masalar;
            cbMasa.DisplayMember = "aciklama";
            cbMasa.ValueMember = "ID";
            cbMasa.Width = 300;
            govde.Controls.Add(cbMasa);
        }

        protected override bool Tamam()
        {
            Tipi = cbTipi.Text;
            YeniMasaID = Tipi == "Tezgah" || cbMasa.SelectedValue == null ? 0 : Convert.ToInt64(cbMasa.SelectedValue);
            return Tipi == "Tezgah" || YeniMasaID > 0;
        }
    }
}
