using System;
using System.Data;
using SolviRo;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using IxriRio;
using DevExpress.XtraGrid.Columns;


namespace DorneNo
{
    /// <summary>
    /// Serbest Toptan Satış Fatura / Seferi Satış Fatura / Seferi Satış İrsaliye
    /// </summary>
    partial class frmSerbestFaturaGirisi
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void tevkifatCombo_EditValueChanged(object sender, System.EventArgs e)
        {
            if (tevkifatCombo.EditValue == null) return;
            for (int i = 0; i < gridFatura.RowCount; i++)
            {
                gridFatura.SetRowCellValue(i, "tevkifatTuru", tevkifatCombo.EditValue);

                if (tevkifatCombo.EditValue.ToString() != "")
                {
                    string[] a1 = tevkifatCombo.EditValue.ToString().Split('/');
                    gridFatura.SetRowCellValue(i, "tevkifatOrani", Convert.ToInt32(a1[0]) * 10);
                }
                else
                {
                    gridFatura.SetRowCellValue(i, "tevkifatOrani", 0);
                }

                hesapla(i);
            }
            gridFatura_RowUpdated(null, null);
        }

        #region EVENTLAR

        private void button8_Click(object sender, System.EventArgs e)
        {
            if (cmbFaturaSeri.Text == "" || txtFaturaNo.Text == "")
            {
                MesajKutusu.Goster("Önce Faturası Seri/Numarası Girin!");
            }
            else if (_bayiNo > 0)
            {
                _servisTarihi = clsTarihIslemleri.tarihFormatiYapKayitIcin(dtaFaturaTarihi);
                lstSevkiyatFatura sevkiyatListesi = new lstSevkiyatFatura();
                if (sevkiyatListesi.ShowDialog() == DialogResult.OK)
                {
                    //Girilen listedeki kayıtlarla aynı servis tarihi,bayi nolu ve seri,seri no ile SLQ'de kayıt yapıyoruz.

                    Genel.baglanti.TekDeger(@"INSERT INTO frSevkiyat (servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, depo, birimID, satisMiktari2Birim, satisMiktari, perakendeFiyati, ondalikFiyati, malToplami, iskOrani, iskTutari, isk2Orani, isk2Tutari, kdvMatrahi, kdvDurumu, kdvTutari, kdvOrani, tevkifatTuru, tevkifatOrani, tevkifatTutari, toplamTutar, toplamIadeTutari, toplamBayatIadeTutari, tahsilatTutari, createDate, createUser, changeDate, changeUser, iadeMiktari, bayatIadeMiktari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, tahsilatTipi, tahsilatBelgeID, frBayiAdi1, siparisTarihi, siparisMiktari, siparisMiktari2Birim, teslimTarihi, faturaTarihi, servisSira, anaBayiyeKesildi, aciklama, efaturano, transferID, dovizTipi, dovizKuru, dovizFiyati, dovizTutari,SiparisNo) SELECT    @servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, @frBayiNo, @frBayiAdi, urunNO, urunAdi, depo, birimID, satisMiktari2Birim,    satisMiktari, perakendeFiyati, ondalikFiyati, malToplami, iskOrani, iskTutari, isk2Orani, isk2Tutari, kdvMatrahi, kdvDurumu, kdvTutari, kdvOrani, tevkifatTuru,    tevkifatOrani, tevkifatTutari, toplamTutar, toplamIadeTutari, toplamBayatIadeTutari, tahsilatTutari, @createDate, @createUser, changeDate,    changeUser, iadeMiktari, bayatIadeMiktari, @yeniFaturaSeriNo, @yeniFaturaSiraNo, subeKodu, @yeniFaturaSeriNo, @yeniFaturaSiraNo, tahsilatTipi,    tahsilatBelgeID, @frBayiAdi1, siparisTarihi, siparisMiktari, siparisMiktari2Birim, @vadeTarihi, @faturaTarihi, servisSira, anaBayiyeKesildi,    aciklama, efaturano, transferID, dovizTipi, dovizKuru, dovizFiyati, dovizTutari,SiparisNo FROM frSevkiyat WHERE faturaSeriNo = @eskiFaturaSeriNo AND faturaSiraNo = @eskiFaturaSiraNo ",
                     new SqlParameter[] {
                     Genel.baglanti.SetParameter("@servisTarihi", SqlDbType.VarChar, _servisTarihi, 0),
                     Genel.baglanti.SetParameter("@faturaTarihi", SqlDbType.DateTime, DateTime.Parse(dtaFaturaTarihi.Value.ToShortDateString()), 0),
                     Genel.baglanti.SetParameter("@vadeTarihi", SqlDbType.DateTime, DateTime.Parse(dtaVadeTarihi.Value.ToShortDateString()), 0),
                     Genel.baglanti.SetParameter("@frBayiNo", SqlDbType.BigInt, _bayiNo, 0),
                     Genel.baglanti.SetParameter("@frBayiAdi", SqlDbType.VarChar, _firinBayi, 0),
                     Genel.baglanti.SetParameter("@frBayiAdi1", SqlDbType.VarChar, _unvan, 0),
                     Genel.baglanti.SetParameter("@createDate", SqlDbType.VarChar, GlobalDegiskenler.loginislemTarihi, 0),
                     Genel.baglanti.SetParameter("@createUser", SqlDbType.VarChar, Genel.User, 0),
                     Genel.baglanti.SetParameter("@eskiFaturaSeriNo", SqlDbType.VarChar, GlobalDegiskenler.seciliFaturaSeri, 0),
                     Genel.baglanti.SetParameter("@eskiFaturaSiraNo", SqlDbType.VarChar, GlobalDegiskenler.seciliFaturaNo, 0),
                     Genel.baglanti.SetParameter("@yeniFaturaSeriNo", SqlDbType.VarChar, cmbFaturaSeri.Text, 0),
                     Genel.baglanti.SetParameter("@yeniFaturaSiraNo", SqlDbType.VarChar, txtFaturaNo.Text, 0)}, false);


                    panelControl2.Visible = true;
                    frSevkiyatTableAdapter.FillBySerbestFatura(fKMSevkiyat.frSevkiyat, _firinBayi, cmbFaturaSeri.Text.ToString(), txtFaturaNo.Text.ToString());
                    bool tumuYuvarlakMi = true;
                    decimal rapelkontrol = -1;
                    foreach (DataRow row in fKMSevkiyat.frSevkiyat.Rows)
                    {
                        if (rapelkontrol == -1)
                        {
                            rapelkontrol = Convert.ToDecimal(row["iskOrani"]);
                        }
                        if (Convert.ToDecimal(row["iskOrani"]) != rapelkontrol)
                        {
                            if (rapelkontrol != 0)
                            {
                                tumuYuvarlakMi = false;
                            }
                        }
                    }

                    if (tumuYuvarlakMi)
                    {
                        spinEdit1.EditValue = rapelkontrol;
                    }

                }
            }
            else
            {

                MesajKutusu.Goster("Bayi Seçimi Yapın!");
            }
        }

        void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbFaturaSeri_TextChanged(object sender, System.EventArgs e)
        {
            if (this.cmbFaturaSeri.Text == "" || update) return;
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("select * from [" + Genel.baglanti.AktifVeriTabani + "].dbo.frSabitler where sabitTipi = @sabitTipi AND deger1 = @deger1  AND subeKodu = @subeKodu", Genel.baglanti.con))
            {
                cmd.Parameters.AddWithValue("@sabitTipi", SlipType ?? "");
                cmd.Parameters.AddWithValue("@deger1", cmbFaturaSeri.Text ?? "");
                cmd.Parameters.AddWithValue("@subeKodu", Genel.SubeKodu + "");
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count == 0)
            {
                MesajKutusu.Goster("Evrak No BULAMAMIŞ!");
            }
            else
            {
                Yazici.baslangicFaturaSeri = this.cmbFaturaSeri.Text.ToString();
                this.txtFaturaNo.Text = dt.Rows[0]["deger2"].ToString();

                if (this.txtFaturaNo.Text != "") txtFaturaNo_Leave(null, null);
            }
        }

        private void eFaturaeArsivcheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.cmbFaturaSeri.Items.Clear();
                this.cmbFaturaSeri.Items.Add("");
                cmbFaturaSeri.TextChanged -= new System.EventHandler(this.cmbFaturaSeri_TextChanged);
                txtFaturaNo.TextChanged -= new System.EventHandler(this.txtFaturaNo_TextChanged);
                txtFaturaNo.Leave -= new System.EventHandler(this.txtFaturaNo_Leave);

                this.txtFaturaNo.Text = "";
                this.cmbFaturaSeri.Text = "";

                cmbFaturaSeri.TextChanged += new System.EventHandler(this.cmbFaturaSeri_TextChanged);
                txtFaturaNo.TextChanged += new System.EventHandler(this.txtFaturaNo_TextChanged);
                txtFaturaNo.Leave += new System.EventHandler(this.txtFaturaNo_Leave);
                if (efatura)
                {
                    this.chkeArsiv.Checked = false;
                    this.chkeArsiv.Enabled = false;
                    SlipType = "eFatura";
                }
                else if (this.chkeArsiv.Checked)
                {
                    this.chkeArsiv.Enabled = true;
                    SlipType = "eArşiv";
                }
                else
                {
                    this.chkeArsiv.Enabled = true;
                    SlipType = "Fatura";
                }

                DataTable dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("select * from [" + Genel.baglanti.AktifVeriTabani + "].dbo.frSabitler where sabitTipi = @sabitTipi  AND subeKodu = @subeKodu", Genel.baglanti.con))
                {
                    cmd.Parameters.AddWithValue("@sabitTipi", SlipType ?? "");
                    cmd.Parameters.AddWithValue("@subeKodu", Genel.SubeKodu + "");
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                if (dt.Rows.Count == 0)
                {
                    MesajKutusu.Goster(SlipType + " AYARLARI YAPILMAMIŞ!");

                }
                else
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.cmbFaturaSeri.Items.Add(dt.Rows[i]["deger1"].ToString());
                        if (dt.Rows[i]["deger3"].ToString() == "True")
                        {
                            this.cmbFaturaSeri.Text = dt.Rows[i]["deger1"].ToString();
                        }
                    }
                }


            }

            catch
            {

            }
        }

        private void txtFaturaNo_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbFaturaSeri.Text.ToString() == "" || update) return;
            try
            {
                Yazici.baslangicFaturaSira = int.Parse(this.txtFaturaNo.Text.ToString());
            }
            catch
            {

            }
        }
        #endregion


    }
}
