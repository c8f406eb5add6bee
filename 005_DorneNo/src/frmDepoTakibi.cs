using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Depo Takibi": a depot's stock of products or materials on a count day, worked out by
    /// lorsanorDepoDb (sp_DepoUrunListe / sp_DepoMalzemeListe on the stock-count connection
    /// enderConn: bought, from and to branches, produced, sold, stock and value), with the counted
    /// quantity typed into "Sayım"; Kaydet keeps each changed count with its difference to the
    /// stock (lorsanorDepoDb.Update: frDepoStokTakipDetay, frDepoSayimTakip).
    /// </summary>
    public class frmDepoTakibi : Kiosk.KioskListeFormu
    {
        private readonly LookUpEdit lkDepo = new LookUpEdit();
        private readonly ComboBoxEdit cmbTur;
        private readonly DateEdit dtaTarih;

        public frmDepoTakibi() : base("Depo Takibi", true)
        {
            EtiketEkle("Depo:");
            DataTable depolar = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, depolar, "SELECT depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu ORDER BY depoKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            lkDepo.Properties.DataSource = depolar;
            lkDepo.Properties.ValueMember = lkDepo.Properties.DisplayMember = "depoKodu";
            lkDepo.EditValue = Genel.DepoKodu;
            lkDepo.Width = 120;
            ust.Controls.Add(lkDepo);
            cmbTur = SecimEkle("Tür:", "Ürün", "Malzeme");
            dtaTarih = TarihEkle("Sayım Tarihi:", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today);
            TanimDugmeleri(Kaydet, false);
        }

        private string Depo { get { return Convert.ToString(lkDepo.EditValue); } }

        private string Tur { get { return cmbTur.SelectedIndex == 1 ? "M" : "U"; } }

        protected override void Listele()
        {
            DataTable dt;
            try
            {
                dt = new lorsanorDepoDb().GetDoldur(Depo, dtaTarih.DateTime.Date, Genel.User, Genel.SubeKodu, Tur);
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Depo stokları alınamadı (sayım veritabanı bağlantısı): " + ex.Message);
                return;
            }
            Doldur(dt);
            foreach (GridColumn c in liste.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "sayimMiktar";
            foreach (string k in new[] { "ID", "urunMalzemeID", "mevcutDurum" })
                if (liste.Columns[k] != null) liste.Columns[k].Visible = false;
        }

        private void Kaydet()
        {
            lorsanorDepoDb db = new lorsanorDepoDb();
            foreach (DataRow r in tablo.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                decimal sayim = Convert.ToDecimal(Fonksiyonlar.DBValue(r["sayimMiktar"], 0m));
                db.Update(new lorsanorDepoInf
                {
                    ID = Convert.ToInt32(r["ID"]),
                    sayimTarihi = dtaTarih.DateTime.Date,
                    sayimDepo = Depo,
                    urunMalzeme = Tur,
                    sayimMiktar = sayim,
                    sayimFarki = Convert.ToDecimal(Fonksiyonlar.DBValue(r["stok"], 0m)) - sayim,
                    sayimKullanici = Genel.User
                });
            }
        }
    }
}
