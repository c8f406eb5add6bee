using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DorneNo
{
    // The free-invoice picker of frSerbestFaturaGirisi (twin of lstSevkiyatIrsaliye): the invoices
    // cut on the free-sale unit (dagitimBirimiId 99) of frSevkiyat, one row per dealer, series and
    // number; a double click puts the chosen one in GlobalDegiskenler.seciliBayi / seciliFaturaSeri /
    // seciliFaturaNo and closes with OK. "Sıfır miktarlılar" shows invoices with no quantity too.
    // With tumBirimler (the main menu's "Fatura Detay Görüntüle") the invoices of every unit are listed.
    public class lstSevkiyatFatura : XtraForm
    {
        DataTable dt = new DataTable();
        private readonly bool _tumBirimler;
        private GridControl gridControl1;
        private GridView gridView1;
        private CheckEdit chkZeroValue;

        public lstSevkiyatFatura(bool tumBirimler = false)
        {
            _tumBirimler = tumBirimler;
            Text = "Faturalar";
            ClientSize = new Size(620, 420);
            StartPosition = FormStartPosition.CenterParent;
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            chkZeroValue = new CheckEdit { Text = "Sıfır miktarlılar", Dock = DockStyle.Top };
            chkZeroValue.CheckedChanged += new EventHandler(chkZeroValue_CheckedChanged);
            Controls.Add(gridControl1);
            Controls.Add(chkZeroValue);
            Load += new EventHandler(lstSevkiyatFatura_Load);
        }

        private void lstSevkiyatFatura_Load(object sender, EventArgs e)
        {
            Yenile(chkZeroValue.Checked);
            gridControl1.DataSource = dt;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow r = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (r == null) return;
            GlobalDegiskenler.seciliFaturaSeri = r["faturaSeriNo"].ToString();
            GlobalDegiskenler.seciliFaturaNo = r["faturaSiraNo"].ToString();
            GlobalDegiskenler.seciliBayi = r["frBayiAdi"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void chkZeroValue_CheckedChanged(object sender, EventArgs e)
        {
            Yenile(chkZeroValue.Checked);
            gridControl1.DataSource = dt;
        }

        private void Yenile(bool zero)
        {
            string vt = "[" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.";
            dt = AD_Global.LoadData(
                "SELECT dagitimBirimiId, frBayiAdi, faturaSeriNo, faturaSiraNo, " + vt + "KISATARIH(faturaTarihi) AS faturaTarihi, SUM(toplamTutar) AS toplamTutar " +
                "FROM " + vt + "frSevkiyat WHERE " + (_tumBirimler ? "" : "dagitimBirimiId = 99 AND ") + "faturaSiraNo <> ''" + (zero ? "" : " AND satisMiktari > 0") +
                " GROUP BY dagitimBirimiId, frBayiAdi, faturaSeriNo, faturaSiraNo, " + vt + "KISATARIH(faturaTarihi) ORDER BY 5 DESC, faturaSeriNo, faturaSiraNo",
                SolviRo.Genel.baglanti.con) ?? new DataTable();
        }
    }
}
