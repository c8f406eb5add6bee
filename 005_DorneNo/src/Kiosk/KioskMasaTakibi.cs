using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Table tracking: the branch's tables (frMasa) as buttons, with the open receipt's amount;
    /// touching a table opens the sales screen on it for the waiter. The statics move lines or whole receipts
    /// between tables and keep frMasa in step (MASA_GUNCELLE).
    /// </summary>
    public class KioskMasaTakibi : XtraForm
    {
        /// <summary>The sales screen reused for table service.</summary>
        public static KioskTezgahSatis servisKTS { get; set; }

        /// <summary>The waiter who logged in at the main window before it opened the tables.</summary>
        public long _garsonID;

        /// <summary>The main window that opened the tables.</summary>
        public Form _fmenu;

        private readonly FlowLayoutPanel masalar = new FlowLayoutPanel();

        public KioskMasaTakibi()
        {
            Text = Genel.Dil == "TR" ? "Masa Takibi" : "Tables";
            ClientSize = new Size(800, 600);
            masalar.Dock = DockStyle.Fill;
            masalar.AutoScroll = true;
            Controls.Add(masalar);
            Load += delegate { Doldur(); };
        }

        private void Doldur()
        {
            masalar.Controls.Clear();
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT frMasa.ID, frMasa.aciklama, frMasa.fisID, frMasa.tutar, frMasa.musteriID FROM frMasa INNER JOIN frSalon ON frSalon.ID = frMasa.salonID WHERE frSalon.subeKodu = @subeKodu ORDER BY frMasa.aciklama",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            foreach (DataRow r in dt.Rows)
            {
                long fisID = Convert.ToInt64(Fonksiyonlar.DBValue(r["fisID"], 0));
                SimpleButton b = new SimpleButton();
                b.Size = new Size(120, 80);
                b.Text = r["aciklama"] + (fisID > 0 ? "\n" + Fonksiyonlar.Yuvarla(r["tutar"], 2) : "");
                b.Appearance.BackColor = fisID > 0 ? Color.Orange : Color.LightGreen;
                long masaID = Convert.ToInt64(r["ID"]);
                long musteriID = Convert.ToInt64(Fonksiyonlar.DBValue(r["musteriID"], 0));
                string aciklama = r["aciklama"].ToString();
                b.Click += delegate
                {
                    KioskTezgahSatis.MasaAc(masaID, aciklama, fisID, musteriID, _garsonID);
                    // as the main window does after its sale screen: its receipt list is refreshed
                    if (_fmenu != null)
                        foreach (Form f in _fmenu.MdiChildren)
                            if (f is KioskFisleriListesiForm) ((KioskFisleriListesiForm)f).yenile();
                    Doldur();
                };
                masalar.Controls.Add(b);
            }
        }

        /// <summary>Moves the lines to the target table's open receipt and updates that table.</summary>
        public static bool masa_birlestir(List<long> ids, long hedefFisID, long hedefMasaID)
        {
            if (ids == null || ids.Count == 0) return false;
            try
            {
                long eskiFisID = Convert.ToInt64(Fonksiyonlar.DBValue(Genel.baglantiPOS.TekDeger("SELECT fisID FROM frGunlukTezgahSatis WHERE ID = " + ids[0].ToString()), 0));
                long eskiMasaID = Convert.ToInt64(Fonksiyonlar.DBValue(Genel.baglantiPOS.TekDeger("SELECT masaID FROM frGunlukTezgahSatis WHERE ID = " + ids[0].ToString()), 0));
                Genel.baglantiPOS.Kaydet("UPDATE frGunlukTezgahSatis SET fisID = @fisID, masaID = @masaID, tipi = 'Masa' WHERE ID IN (" + string.Join(",", ids) + ")",
                    Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, hedefFisID),
                    Genel.baglantiPOS.SetParameter("@masaID", SqlDbType.BigInt, hedefMasaID));
                // the source table keeps its receipt while lines are left on it
                long kalan = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT COUNT(*) FROM frGunlukTezgahSatis WHERE fisID = " + eskiFisID.ToString()));
                MasaYaz(eskiMasaID, kalan > 0 ? eskiFisID : 0);
                MasaYaz(hedefMasaID, hedefFisID);
                return true;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.Message);
                return false;
            }
        }

        /// <summary>A receipt moved from one table to another: the old table is freed.</summary>
        public static void MasaGuncelle(long fisID, long eskiMasaID, long yeniMasaID)
        {
            if (eskiMasaID > 0 && eskiMasaID != yeniMasaID) MasaYaz(eskiMasaID, 0);
            if (yeniMasaID > 0) MasaYaz(yeniMasaID, fisID);
        }

        private static void MasaYaz(long masaID, long fisID)
        {
            if (masaID <= 0) return;
            Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new SqlParameter[] {
                Genel.baglantiPOS.SetParameter("@MASAID", SqlDbType.BigInt, masaID),
                Genel.baglantiPOS.SetParameter("@GARSONID", SqlDbType.BigInt, 0),
                Genel.baglantiPOS.SetParameter("@FISID", SqlDbType.BigInt, fisID),
                Genel.baglantiPOS.SetParameter("@ISLEMTARIHI", SqlDbType.DateTime, DateTime.Now) }, true);
        }
    }
}
