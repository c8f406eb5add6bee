using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // An employee's card (frmHakedis opens it on a double click; 0 opens an empty card): the
    // frPersonel fields the payroll reads, saved through FrPersonel (update of the card, or a new
    // card when the ID is 0).
    public class frmPersonel : XtraForm
    {
        private long _personelID;
        private TextEdit txtAdi, txtSoyadi, txtTc, txtGorev, txtTel, txtAdres;
        private SpinEdit spMaas, spBankaya, spMesai, spVardiya;
        private ComboBox cmbMaasTipi;
        private DateEdit dtGiris, dtCikis;
        private Image resim;
        private string subeKodu, kullaniciKodu;

        public frmPersonel(long personelID)
        {
            _personelID = personelID;
            this.Text = "Personel";
            this.ClientSize = new Size(400, 440);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            int y = 10;
            Func<string, Control, Control> satir = (etiket, c) =>
            {
                Controls.Add(new LabelControl { Text = etiket, Location = new Point(12, y + 3), AutoSize = true });
                c.Location = new Point(150, y); c.Width = 230; Controls.Add(c); y += 30; return c;
            };
            txtAdi = (TextEdit)satir("Adı :", new TextEdit());
            txtSoyadi = (TextEdit)satir("Soyadı :", new TextEdit());
            txtTc = (TextEdit)satir("T.C. Kimlik No :", new TextEdit());
            txtGorev = (TextEdit)satir("Görevi :", new TextEdit());
            txtTel = (TextEdit)satir("Telefon :", new TextEdit());
            txtAdres = (TextEdit)satir("Adres :", new TextEdit());
            cmbMaasTipi = (ComboBox)satir("Maaş Tipi :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            spMaas = (SpinEdit)satir("Maaş :", new SpinEdit());
            spBankaya = (SpinEdit)satir("Bankaya Yatacak :", new SpinEdit());
            spMesai = (SpinEdit)satir("Fazla Mesai Oranı :", new SpinEdit());
            spVardiya = (SpinEdit)satir("Vardiya :", new SpinEdit());
            dtGiris = (DateEdit)satir("İşe Giriş :", new DateEdit { EditValue = DateTime.Today });
            dtCikis = (DateEdit)satir("İşten Çıkış :", new DateEdit());
            SimpleButton kaydet = new SimpleButton { Text = "Kaydet", Location = new Point(150, y + 5), Size = new Size(110, 28) };
            kaydet.Click += delegate { if (Kaydet()) DialogResult = DialogResult.OK; };
            Controls.Add(kaydet);
            new FrPersonel().MaasTipiDoldur(cmbMaasTipi);
            subeKodu = Genel.SubeKodu;
            kullaniciKodu = "";
            if (_personelID > 0) Oku();
        }

        private void Oku()
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frPersonel WHERE personel_ID = @id", new SqlParameter[] { new SqlParameter("@id", _personelID) }, false);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtAdi.Text = r["adi"].ToString();
            txtSoyadi.Text = r["soyadi"].ToString();
            txtTc.Text = r["tcKimlikNo"].ToString();
            txtGorev.Text = r["gorevi"].ToString();
            txtTel.Text = r["telefon1"].ToString();
            txtAdres.Text = r["adresi"].ToString();
            if (r["maasTipiID"] != DBNull.Value) cmbMaasTipi.SelectedValue = r["maasTipiID"];
            spMaas.EditValue = Convert.ToDecimal(Fonksiyonlar.DBValue(r["maas"], 0));
            spBankaya.EditValue = Convert.ToDecimal(Fonksiyonlar.DBValue(r["bankayaYatacakMiktar"], 0));
            spMesai.EditValue = Convert.ToDecimal(Fonksiyonlar.DBValue(r["fazlaMesaiOrani"], 0));
            spVardiya.EditValue = Convert.ToDecimal(Fonksiyonlar.DBValue(r["vardiya"], 0));
            dtGiris.EditValue = r["iseGirisTarihi"] == DBNull.Value ? null : r["iseGirisTarihi"];
            dtCikis.EditValue = r["istenCikisTarihi"] == DBNull.Value ? null : r["istenCikisTarihi"];
            subeKodu = r["subeKodu"].ToString();
            kullaniciKodu = r["kullaniciKodu"].ToString();
            if (r["resim"] != DBNull.Value) resim = Fonksiyonlar.ByteToResim((byte[])r["resim"]);
        }

        internal bool Kaydet()
        {
            FrPersonel p = new FrPersonel
            {
                Adi = txtAdi.Text, Soyadi = txtSoyadi.Text, TcKimlikNo = txtTc.Text, Gorevi = txtGorev.Text,
                Telefon1 = txtTel.Text, Telefon2 = "", Adresi = txtAdres.Text,
                MaasTipiID = cmbMaasTipi.SelectedValue == null ? 0 : Convert.ToInt32(cmbMaasTipi.SelectedValue),
                Maas = Convert.ToDecimal(spMaas.EditValue), BankayaYatacak = Convert.ToDecimal(spBankaya.EditValue),
                FazlaMesaiOrani = Convert.ToDecimal(spMesai.EditValue), Vardiya = Convert.ToInt32(spVardiya.EditValue),
                IseGirisTarihi = dtGiris.EditValue == null ? DateTime.Today : dtGiris.DateTime,
                IstenCikisTarihi = dtCikis.EditValue == null ? new DateTime(1975, 1, 1) : dtCikis.DateTime,
                SubeKodu = subeKodu, KullaniciKodu = kullaniciKodu, Statu = true, Resim = resim
            };
            return _personelID > 0 ? p.update(_personelID) : p.save();
        }
    }
}
