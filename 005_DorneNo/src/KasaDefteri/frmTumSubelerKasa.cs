using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Tüm Şubeler Kasa İşlemleri": the cash book (KasaDefteriFormu) of one drawer of every branch
    /// of the company on the work day: each branch's movements of the drawer picked at the top
    /// (Günlük Kasa or Ana Kasa) in one grid with their branch, entered and saved there (a new one
    /// for the login branch unless another is chosen), the totals over all branches below. Opening
    /// and closing a day stay each branch's own cash book's.
    /// </summary>
    public class frmTumSubelerKasa : KasaDefteriFormu
    {
        private readonly ComboBoxEdit kasaSecimi = new ComboBoxEdit { Width = 140 };

        public frmTumSubelerKasa() : base("Günlük Kasa")
        {
            TumSubeler = true;
            Text = "Tüm Şubeler Kasa İşlemleri";
            btnAcilis.Visible = btnKapanis.Visible = false;
            kasaSecimi.Properties.Items.AddRange(new object[] { "Günlük Kasa", "Ana Kasa" });
            kasaSecimi.SelectedIndex = 0;
            kasaSecimi.SelectedIndexChanged += delegate
            {
                Kaydet();
                Kasa = Convert.ToString(kasaSecimi.EditValue);
                Yenile();
            };
            panelDugmeler.Controls.Add(new LabelControl { Text = "Kasa:", Padding = new System.Windows.Forms.Padding(0, 6, 0, 0) });
            panelDugmeler.Controls.Add(kasaSecimi);

            DataTable subeler = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, subeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? ""));
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox sube = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            foreach (DataRow r in subeler.Rows) sube.Items.Add(Convert.ToString(r["subeKodu"]));
            gridView1.Columns.Add(new GridColumn { FieldName = "khSubeKodu", Caption = "Şube", Name = "colkhSubeKodu", Visible = true, VisibleIndex = 0, ColumnEdit = sube });
        }
    }
}
