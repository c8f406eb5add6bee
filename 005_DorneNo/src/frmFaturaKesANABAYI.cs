using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // "Ana Bayi'ye Fatura Kes": the waybilled shipments of sub-dealers not invoiced yet
    // (FaturaKesAnaBayi.GetData); the ticked ones get one invoice series/number and date, cut to their
    // main dealer (anaBayiyeKesildi). All ticked lines must belong to one main dealer.
    public class frmFaturaKesANABAYI : XtraForm
    {
        private PanelControl pnlUst;
        private TextEdit txtFaturaSeri, txtFaturaNo;
        private DateEdit dtaFaturaTarihi;
        private SimpleButton btnYenile, btnFaturaKes;
        private GridControl gridControl1;
        private GridView gridView1;
        private DataTable dtSevkiyat = new DataTable();

        public frmFaturaKesANABAYI()
        {
            Text = "Ana Bayi'ye Fatura Kes";
            ClientSize = new Size(900, 560);
            pnlUst = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            pnlUst.Controls.Add(new LabelControl { Text = "Seri / No", Left = 8, Top = 14 });
            txtFaturaSeri = new TextEdit { Left = 70, Top = 10, Width = 50 };
            txtFaturaNo = new TextEdit { Left = 125, Top = 10, Width = 100 };
            pnlUst.Controls.Add(new LabelControl { Text = "Fatura Tarihi", Left = 240, Top = 14 });
            dtaFaturaTarihi = new DateEdit { Left = 320, Top = 10, Width = 100, EditValue = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today };
            btnYenile = new SimpleButton { Text = "Yenile", Left = 440, Top = 9, Width = 90, Height = 26 };
            btnFaturaKes = new SimpleButton { Text = "Fatura Kes", Left = 540, Top = 9, Width = 100, Height = 26 };
            btnYenile.Click += delegate { Yenile(); };
            btnFaturaKes.Click += new EventHandler(btnFaturaKes_Click);
            pnlUst.Controls.AddRange(new Control[] { txtFaturaSeri, txtFaturaNo, dtaFaturaTarihi, btnYenile, btnFaturaKes });
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            Controls.Add(gridControl1);
            Controls.Add(pnlUst);
            Load += delegate { Yenile(); };
        }

        private void Yenile()
        {
            dtSevkiyat = FaturaKesAnaBayi.GetData() ?? new DataTable();
            gridView1.Columns.Clear();
            gridControl1.DataSource = dtSevkiyat;
            foreach (GridColumn c in gridView1.Columns) c.OptionsColumn.AllowEdit = c.FieldName == "FaturaKes";
        }

        private void btnFaturaKes_Click(object sender, EventArgs e)
        {
            gridView1.PostEditor();
            List<DataRow> secilenler = new List<DataRow>();
            foreach (DataRow r in dtSevkiyat.Rows)
                if (r["FaturaKes"] != DBNull.Value && Convert.ToBoolean(r["FaturaKes"])) secilenler.Add(r);
            if (secilenler.Count == 0) { MesajKutusu.Goster("Fatura kesilecek sevkiyat seçilmedi!"); return; }
            if (txtFaturaSeri.Text.Trim() == "" || txtFaturaNo.Text.Trim() == "") { MesajKutusu.Goster("SERİ NO VEYA SİRA NO BOŞ!!!!"); return; }
            foreach (DataRow r in secilenler)
                if (!r["anaBayiID"].Equals(secilenler[0]["anaBayiID"])) { MesajKutusu.Goster("Seçilen sevkiyatlar tek bir ana bayiye ait olmalı!"); return; }
            if (Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE faturaSeriNo = @seri AND faturaSiraNo = @no",
                new SqlParameter[] { new SqlParameter("@seri", txtFaturaSeri.Text.Trim()), new SqlParameter("@no", txtFaturaNo.Text.Trim()) }, false)) > 0)
            { MesajKutusu.Goster("Bu seri/numarada bir fatura zaten var!"); return; }

            DateTime tarih = Convert.ToDateTime(dtaFaturaTarihi.EditValue).Date;
            foreach (DataRow r in secilenler)
                Genel.baglanti.Kaydet("UPDATE frSevkiyat SET faturaSeriNo = @seri, faturaSiraNo = @no, faturaTarihi = @tarih, anaBayiyeKesildi = 1 WHERE Servis_ID = @id",
                    new SqlParameter[] { new SqlParameter("@seri", txtFaturaSeri.Text.Trim()), new SqlParameter("@no", txtFaturaNo.Text.Trim()),
                        new SqlParameter("@tarih", tarih), new SqlParameter("@id", Convert.ToInt64(r["Servis_ID"])) }, false);
            MesajKutusu.Goster(secilenler[0]["unvan"].ToString().Trim() + " adına " + txtFaturaSeri.Text.Trim() + txtFaturaNo.Text.Trim() + " nolu fatura kesildi.");
            txtFaturaNo.Text = "";
            Yenile();
        }
    }
}
