/*
 * Lists frSevkiyat rows in a read-only grid and lets the user pick one by double-clicking. On load
 * and on each checkbox change, Yenile reloads the rows into dt and the grid is bound to that table
 * instead of the designer's binding source. A double-click copies the first selected row's series,
 * number and dealer into GlobalDegiskenler, keeps its date in irsaliyeTarihi, and closes with
 * DialogResult.OK, so a caller can read these afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DorneNo
{
    public partial class lstSevkiyatIrsaliye : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each Yenile call replaces this with a new table.
        /// </summary>
        DataTable dt = new DataTable();
        DateTime irsaliyeTarihi;

        /// <summary>
        /// Stays at default(DateTime) until a row is double-clicked.
        /// </summary>
        public DateTime İrsaliyeTarihi
        {
            get { return irsaliyeTarihi; }
            set { irsaliyeTarihi = value; }
        }

        public lstSevkiyatIrsaliye()
        {
            InitializeComponent();
        }

        private void lstSevkiyatFatura_Load(object sender, EventArgs e)
        {
            Yenile(chkZeroValue.Checked);
            // The grid has to be rebound here because Yenile swaps dt for a new object, and the
            // grid would otherwise keep showing the old table.
            gridControl1.DataSource = dt;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int[] filteredRow = new int[1];

            filteredRow = gridView1.GetSelectedRows();
            // With no selected row, the globals are left unchanged and the form stays open.
            if (filteredRow.Length == 0)
                return;

            // The column indexer looks columns up by field name, so these strings must match the
            // designer's FieldName values.
            GlobalDegiskenler.seciliIrsaliyeSeri = gridView1.GetRowCellValue(filteredRow[0], gridView1.Columns["irsaliyeSeriNo"]).ToString();
            GlobalDegiskenler.seciliIrsaliyeNo = gridView1.GetRowCellValue(filteredRow[0], gridView1.Columns["irsaliyeSiraNo"]).ToString();
            GlobalDegiskenler.seciliBayi = gridView1.GetRowCellValue(filteredRow[0], gridView1.Columns["frBayiAdi"]).ToString();
            irsaliyeTarihi = Convert.ToDateTime(gridView1.GetRowCellValue(filteredRow[0], gridView1.Columns["irsaliyeTarihi"]));

            DialogResult = DialogResult.OK;
            Close();
        }

        private void chkZeroValue_CheckedChanged(object sender, EventArgs e)
        {
            Yenile(chkZeroValue.Checked);
            gridControl1.DataSource = dt;
        }

        /// <summary>
        /// In SQL, AND binds before OR, so a row must have dagitimBirimiId 99 and either a
        /// non-empty irsaliyeSiraNo or both irsaliyeSiraNo and faturaSiraNo empty. When zero is
        /// false, satisMiktari &gt; 0 is also required in both branches. GROUP BY merges rows that
        /// share dealer, series, number and day.
        /// </summary>
        private void Yenile(bool zero)
        {
            if (zero)
            {
                dt = AD_Global.LoadData(
                    "SELECT        CONVERT(BIT, 0) AS sec, dagitimBirimiId, frBayiAdi, irsaliyeSeriNo, irsaliyeSiraNo, [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.KISATARIH([" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi\r\n                    FROM            [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat\r\n                    WHERE        (dagitimBirimiId = 99)  AND (irsaliyeSiraNo <> '') OR\r\n                                                (dagitimBirimiId = 99)  AND (irsaliyeSiraNo = '') AND (faturaSiraNo = '')\r\n                    GROUP BY dagitimBirimiId, frBayiAdi, irsaliyeSeriNo, irsaliyeSiraNo, [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.KISATARIH([" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.TARIHDONUSTUR(servisTarihi))", SolviRo.Genel.baglanti.con);
             }
            else
            {
                dt = AD_Global.LoadData(
                            "SELECT        CONVERT(BIT, 0) AS sec, dagitimBirimiId, frBayiAdi, irsaliyeSeriNo, irsaliyeSiraNo, [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.KISATARIH([" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi\r\n                    FROM       [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat\r\n                    WHERE        (dagitimBirimiId = 99) AND (satisMiktari > 0) AND (irsaliyeSiraNo <> '') OR\r\n                                                (dagitimBirimiId = 99) AND (satisMiktari > 0) AND (irsaliyeSiraNo = '') AND (faturaSiraNo = '')\r\n                    GROUP BY dagitimBirimiId, frBayiAdi, irsaliyeSeriNo, irsaliyeSiraNo, [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.KISATARIH([" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.TARIHDONUSTUR(servisTarihi))", SolviRo.Genel.baglanti.con);
            }
        }
    }
}
