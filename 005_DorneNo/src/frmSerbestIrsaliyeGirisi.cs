using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // "Satış İrsaliyesi Düzenleme": a free sales waybill (frSevkiyat, unit 99, waybill series/number,
    // no invoice yet). "Aç" picks a saved one through lstSevkiyatIrsaliye and loads its lines;
    // Kaydet then writes the edited lines in place of the old ones.
    public class frmSerbestIrsaliyeGirisi : SevkiyatBelgesiFormu
    {
        private SimpleButton btnAc;
        private string _eskiSeri = "", _eskiNo = "";
        private long _eskiBayi;

        public frmSerbestIrsaliyeGirisi() : base("Satış İrsaliyesi Düzenleme", false, false)
        {
            btnAc = new SimpleButton { Text = "Aç", Left = 840, Top = 9, Width = 50, Height = 26 };
            btnAc.Click += new EventHandler(btnAc_Click);
            pnlUst.Controls.Add(btnAc);
        }

        protected override void Yeni()
        {
            base.Yeni();
            _eskiSeri = _eskiNo = "";
            _eskiBayi = 0;
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            using (lstSevkiyatIrsaliye lst = new lstSevkiyatIrsaliye())
            {
                if (lst.ShowDialog() == DialogResult.OK) IrsaliyeAc(GlobalDegiskenler.seciliBayi, GlobalDegiskenler.seciliIrsaliyeSeri, GlobalDegiskenler.seciliIrsaliyeNo);
            }
        }

        /// <summary>Loads the free waybill of a dealer (by name, as lstSevkiyatIrsaliye gives it) and series/number.</summary>
        private void IrsaliyeAc(string bayiAdi, string seri, string no)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT frBayiNo, urunNO, ISNULL(satisMiktari, 0) AS miktar, ondalikFiyati, kdvOrani, kdvDurumu, teslimTarihi, servisTarihi
                FROM frSevkiyat WHERE dagitimBirimiId = 99 AND frBayiAdi = @bayi AND irsaliyeSeriNo = @seri AND irsaliyeSiraNo = @no AND ISNULL(faturaSiraNo, '') = '' ORDER BY Servis_ID",
                new SqlParameter[] { new SqlParameter("@bayi", bayiAdi ?? ""), new SqlParameter("@seri", seri ?? ""), new SqlParameter("@no", no ?? "") }, false);
            if (dt.Rows.Count == 0) { MesajKutusu.Goster("Faturalanmamış irsaliye bulunamadı!"); return; }
            Yeni();
            _eskiBayi = Convert.ToInt64(dt.Rows[0]["frBayiNo"]);
            _eskiSeri = seri;
            _eskiNo = no;
            lkFirma.EditValue = _eskiBayi;
            txtSeri.Text = seri;
            txtNo.Text = no;
            dtaTarih.EditValue = Fonksiyonlar.shorttrh(dt.Rows[0]["servisTarihi"].ToString()).Date;
            chkKdvDahil.Checked = Convert.ToBoolean(Fonksiyonlar.DBValue(dt.Rows[0]["kdvDurumu"], false));
            foreach (DataRow r in dt.Rows) dtKalemler.Rows.Add(r["urunNO"], r["miktar"], r["ondalikFiyati"], r["kdvOrani"]);
        }

        protected override void EskiSatirlariSil()
        {
            if (_eskiNo == "") return;
            Genel.baglanti.Kaydet("DELETE FROM frSevkiyat WHERE dagitimBirimiId = 99 AND frBayiNo = @bayi AND irsaliyeSeriNo = @seri AND irsaliyeSiraNo = @no AND ISNULL(faturaSiraNo, '') = ''",
                new SqlParameter[] { new SqlParameter("@bayi", _eskiBayi), new SqlParameter("@seri", _eskiSeri), new SqlParameter("@no", _eskiNo) }, false);
        }
    }
}
