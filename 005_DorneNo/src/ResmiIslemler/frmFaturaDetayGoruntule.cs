using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;



namespace DorneNo.ResmiIslemler
{
    /// <summary>
    /// E-Fatura entegratöründe oluşturulan faturanın detayını görüntüler.
    /// </summary>
    public partial class frmFaturaDetayGoruntule : XtraForm
    {
        /// <summary>
        /// E-Fatura Seri no'sunu tutar.
        /// </summary>
        private string _faturaSeri;
        /// <summary>
        /// E-Fatura Sıra no'sunu tutar.
        /// </summary>
        private string _faturaSira;

        /// <summary>
        /// E-Fatura detayını görüntülemek için parametre alan kurucu metot.
        /// </summary>
        /// <param name="faturaSeri"></param>
        /// <param name="faturaSira"></param>
        public frmFaturaDetayGoruntule(string faturaSeri, string faturaSira)
        {
            // Both values are stored before InitializeComponent, and the Load handler reads them
            // later.
            _faturaSeri = faturaSeri;
            _faturaSira = faturaSira;

            InitializeComponent();
        }
        /// <summary>
        /// E-Faturanın haraketlerini görüntüler
        /// </summary>
        private void frmFaturaDetayGoruntule_Load(object sender, EventArgs e)
        {
            // Sequence number is passed before series, the reverse of the constructor order.
            // ClearBeforeFill is set, so a refill replaces the rows rather than appending to them.
            this.frSevkiyatTableAdapter.FillByFatura(this.fKMSevkiyat.frSevkiyat, _faturaSira, _faturaSeri);
        }

        /// <summary>
        /// Görüntülenen faturanın grid'ini PDFye aktarır ve görüntüler
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GridView gw = gridControl1.MainView as GridView;
            if (gw != null)
            {
                // The relative file name resolves against the process working directory, and each
                // export overwrites the previous file.
                gw.ExportToPdf("FaturaDetay.pdf");
                System.Diagnostics.Process pdfProcess = new System.Diagnostics.Process();
                pdfProcess.StartInfo.FileName = "AcroRd32.exe";
                pdfProcess.StartInfo.Arguments = "FaturaDetay.pdf";
                // If the reader cannot be started, the exception is discarded, so the PDF file
                // remains on disk with no message shown.
                try
                {
                    pdfProcess.Start();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Görüntülenen faturanın grid'ini Excele aktarır ve açar.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            GridView gw = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gw != null)
            {
                gw.ExportToXls("FaturaDetay.xls");
                System.Diagnostics.Process pdfProcess = new System.Diagnostics.Process();
                pdfProcess.StartInfo.FileName = "Excel.exe";
                pdfProcess.StartInfo.Arguments = "FaturaDetay.xls";
                // If the spreadsheet program cannot be started, the exception is discarded, so the
                // file remains on disk with no message shown.
                try
                {
                    pdfProcess.Start();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Görüntülenen fatura grid'ini baskı önizlemesinde gösterir
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The document is rebuilt on every call, so the preview shows the grid's current rows,
            // layout and footer totals.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
    }
}
