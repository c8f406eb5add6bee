using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// "Dağıtım Birimi": the branch's distribution units (frDagitimBirimleri through the data class
    /// FrDagitimBirimleri), which the dealer card's unit picker, the shipment and route windows list:
    /// the branch's units, and the card of the chosen one (name, driver, mobile password, premium
    /// %, active). A name already used in the branch is not saved again.
    /// </summary>
    public class frmDagitimBirimleri : Kiosk.KioskListeFormu
    {
        private readonly TextEdit ad = new TextEdit();
        private readonly LookUpEdit sofor = new LookUpEdit();
        private readonly TextEdit parola = new TextEdit();
        private readonly SpinEdit prim = new SpinEdit();
        private readonly CheckEdit aktif = new CheckEdit();
        private long id;

        public frmDagitimBirimleri() : base("Dağıtım Birimleri", false)
        {
            ust.Height = 80;
            EtiketEkle("Dağıtım Birimi:");
            ad.Width = 160;
            ust.Controls.Add(ad);
            EtiketEkle("Şoför:");
            sofor.Width = 180;
            ust.Controls.Add(sofor);
            EtiketEkle("Mobil Parola:");
            ust.Controls.Add(parola);
            EtiketEkle("Prim %:");
            ust.Controls.Add(prim);
            aktif.Text = "Aktif";
            ust.Controls.Add(aktif);
            DugmeEkle("Yeni", delegate { Kart(new FrDagitimBirimleri { AktifPasif = true }); });
            DugmeEkle("Kaydet", delegate { Kaydet(); });
            DugmeEkle("Sil", delegate
            {
                if (id > 0 && MesajKutusu.Goster("Seçili dağıtım birimi silinsin mi?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new FrDagitimBirimleri().delete(id);
                    Listele();
                    Kart(new FrDagitimBirimleri { AktifPasif = true });
                }
            });
            liste.FocusedRowChanged += delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                FrDagitimBirimleri d;
                if (r != null && new FrDagitimBirimleri().kayitBulIDIle(Convert.ToInt32(r["ID"]), out d)) Kart(d);
            };
            Kart(new FrDagitimBirimleri { AktifPasif = true });
        }

        protected override void Listele()
        {
            DataTable personeller = new DataTable();
            Genel.baglanti.dtVeriDoldur(personeller, "SELECT personel_ID, ISNULL(adi, '') + ' ' + ISNULL(soyadi, '') AS adSoyad FROM frPersonel ORDER BY adi, soyadi");
            sofor.Properties.DataSource = personeller;
            sofor.Properties.ValueMember = "personel_ID";
            sofor.Properties.DisplayMember = "adSoyad";
            Doldur(FrDagitimBirimleri.SubeDagitimBirimleri());
            liste.Columns["ID"].Visible = false;
            liste.Columns["dagitimBirimi"].Caption = "Dağıtım Birimi";
        }

        private void Kart(FrDagitimBirimleri d)
        {
            id = d.Id;
            ad.Text = d.DagitimBirimi;
            sofor.EditValue = d.PersonelId > 0 ? (object)d.PersonelId : null;
            parola.Text = d.MobilParola;
            prim.Value = d.PrimYuzdesi;
            aktif.Checked = d.AktifPasif;
        }

        private void Kaydet()
        {
            if (ad.Text.Trim() == "")
            {
                MesajKutusu.Goster("Dağıtım birimi adını yazın.");
                return;
            }
            FrDagitimBirimleri d = new FrDagitimBirimleri
            {
                DagitimBirimi = ad.Text.Trim(),
                PersonelId = sofor.EditValue == null || sofor.EditValue == DBNull.Value ? 0 : Convert.ToInt64(sofor.EditValue),
                MobilParola = parola.Text,
                PrimYuzdesi = prim.Value,
                AktifPasif = aktif.Checked
            };
            if (!(id > 0 ? d.update(id) : d.save()))
                MesajKutusu.Goster("Kaydedilemedi (bu ad şubede zaten kullanılıyor olabilir).");
            Listele();
        }
    }
}
