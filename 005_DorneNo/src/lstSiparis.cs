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
    // The purchase-order picker of frGelenFaturaGirisi: the supplier's (FirmaID) orders
    // (frAlimSiparis) with something still to deliver; OK hands the chosen orders' IDs in Seçilenler.
    // With cokluSecim the "Seç" column ticks several, else the focused order is the choice.
    public class lstSiparis : XtraForm
    {
        public long FirmaID { get; set; }
        public List<long> Seçilenler { get; private set; }

        private readonly bool _cokluSecim;
        private DataTable dt = new DataTable();
        private GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton btnTamam;

        public lstSiparis(bool cokluSecim)
        {
            _cokluSecim = cokluSecim;
            Seçilenler = new List<long>();
            Text = "Alım Siparişleri";
            ClientSize = new Size(620, 400);
            StartPosition = FormStartPosition.CenterParent;
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            btnTamam = new SimpleButton { Text = "Tamam", Dock = DockStyle.Bottom, Height = 32 };
            btnTamam.Click += new EventHandler(btnTamam_Click);
            Controls.Add(gridControl1);
            Controls.Add(btnTamam);
            Load += new EventHandler(lstSiparis_Load);
        }

        private void lstSiparis_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT CONVERT(BIT, 0) AS sec, s.ID, s.siparisSeri, s.siparisNo, s.siparisTarihi, s.fiiliSevkTarihi, s.aciklama,
                    SUM(ISNULL(k.siparisMiktari, 0) - ISNULL(k.teslimMiktari, 0)) AS kalanMiktar, SUM(k.kdvliTutar) AS tutar
                FROM frAlimSiparis AS s INNER JOIN frAlimSiparisKalemleri AS k ON k.fisID = s.ID
                WHERE s.firmaID = @firmaID
                GROUP BY s.ID, s.siparisSeri, s.siparisNo, s.siparisTarihi, s.fiiliSevkTarihi, s.aciklama
                HAVING SUM(ISNULL(k.siparisMiktari, 0) - ISNULL(k.teslimMiktari, 0)) > 0 ORDER BY s.siparisTarihi, s.ID",
                new SqlParameter[] { new SqlParameter("@firmaID", FirmaID) }, false);
            if (!_cokluSecim) dt.Columns.Remove("sec");
            gridControl1.DataSource = dt;
            foreach (GridColumn c in gridView1.Columns) c.OptionsColumn.AllowEdit = c.FieldName == "sec";
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            gridView1.PostEditor();
            Seçilenler.Clear();
            if (_cokluSecim)
            {
                foreach (DataRow r in dt.Rows)
                    if (Convert.ToBoolean(r["sec"])) Seçilenler.Add(Convert.ToInt64(r["ID"]));
            }
            else
            {
                DataRow r = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (r != null) Seçilenler.Add(Convert.ToInt64(r["ID"]));
            }
            DialogResult = DialogResult.OK;
        }
    }
}
