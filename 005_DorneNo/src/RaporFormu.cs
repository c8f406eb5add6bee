using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // The frame the order, invoice, purchase and statement report forms share: a filter panel with a
    // date range (and whatever filters the report adds), "Listele", "Excel'e Aktar" and a grid that
    // shows the table the report's Listele returns.
    public abstract class RaporFormu : XtraForm
    {
        protected PanelControl pnlFiltre;
        protected DateEdit dtBaslangic, dtBitis;
        protected SimpleButton btnListele, btnExcel;
        protected GridControl gridControl1;
        protected GridView gridView1;
        protected DataTable dtRapor = new DataTable();
        int filtreX = 330;

        protected RaporFormu(string baslik)
        {
            Text = baslik;
            ClientSize = new Size(900, 560);
            pnlFiltre = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            Etiket("Başlangıç", 8, 14);
            dtBaslangic = new DateEdit { Left = 70, Top = 10, Width = 100, EditValue = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today };
            Etiket("Bitiş", 180, 14);
            dtBitis = new DateEdit { Left = 220, Top = 10, Width = 100, EditValue = dtBaslangic.EditValue };
            pnlFiltre.Controls.Add(dtBaslangic);
            pnlFiltre.Controls.Add(dtBitis);
            btnListele = new SimpleButton { Text = "Listele", Width = 90, Height = 26, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnExcel = new SimpleButton { Text = "Excel'e Aktar", Width = 100, Height = 26, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnListele.Location = new Point(ClientSize.Width - 200, 9);
            btnExcel.Location = new Point(ClientSize.Width - 105, 9);
            btnListele.Click += new EventHandler(btnListele_Click);
            btnExcel.Click += new EventHandler(btnExcel_Click);
            pnlFiltre.Controls.Add(btnListele);
            pnlFiltre.Controls.Add(btnExcel);

            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            Controls.Add(gridControl1);
            Controls.Add(pnlFiltre);
        }

        protected LabelControl Etiket(string metin, int x, int y)
        {
            LabelControl l = new LabelControl { Text = metin, Left = x, Top = y, AutoSize = true };
            pnlFiltre.Controls.Add(l);
            return l;
        }

        /// <summary>Puts a report's own filter after the dates, with its caption in front of it.</summary>
        protected T FiltreEkle<T>(string etiket, T kontrol, int genislik) where T : Control
        {
            if (etiket != "") filtreX = Etiket(etiket, filtreX + 10, 14).Right + 4;
            kontrol.Left = filtreX;
            kontrol.Top = 10;
            kontrol.Width = genislik;
            pnlFiltre.Controls.Add(kontrol);
            filtreX = kontrol.Right;
            return kontrol;
        }

        /// <summary>A dealer/supplier picker of the cards (frBayiFirinFabrika) of one kind; 0 = all kinds.</summary>
        protected LookUpEdit CariSecici(int bayiCinsi)
        {
            DataTable cariler = new DataTable();
            Genel.baglanti.dtVeriDoldur(cariler, "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE (@cins = 0 OR bayiCinsiID = @cins) ORDER BY firinBayi",
                new SqlParameter[] { new SqlParameter("@cins", bayiCinsi) }, false);
            LookUpEdit lk = new LookUpEdit();
            lk.Properties.DataSource = cariler;
            lk.Properties.DisplayMember = "firinBayi";
            lk.Properties.ValueMember = "ID";
            lk.Properties.NullText = "(Tümü)";
            return lk;
        }

        /// <summary>yyyyMMdd of a date, the form the text dates of frSevkiyat and frKasaHareketleri start with.</summary>
        protected static string Gun(DateTime t)
        {
            return t.ToString("yyyyMMdd");
        }

        protected DateTime Baslangic { get { return Convert.ToDateTime(dtBaslangic.EditValue).Date; } }
        protected DateTime Bitis { get { return Convert.ToDateTime(dtBitis.EditValue).Date; } }

        protected abstract DataTable Listele(DateTime baslangic, DateTime bitis);

        protected void btnListele_Click(object sender, EventArgs e)
        {
            if (dtBaslangic.EditValue == null || dtBitis.EditValue == null) return;
            dtRapor = Listele(Baslangic, Bitis) ?? new DataTable();
            gridView1.Columns.Clear();
            gridControl1.DataSource = dtRapor;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog s = new SaveFileDialog { Filter = "Excel Dosyası (.xls)|*.xls", FileName = Text + ".xls" })
            {
                if (s.ShowDialog() == DialogResult.OK) gridView1.ExportToXls(s.FileName);
            }
        }
    }
}
