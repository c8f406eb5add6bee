/*
 * Lists the transfer rows sent to the logged-in branch (Genel.SubeKodu as hedefSube) and lets the
 * user tick kabulOnay on each row, or on every visible row at once. The rows shown depend on the
 * date, the source branch, the service number and the product kind given to the constructor; the
 * İşlem Tipi box only filters the grid columns. Load fills the lookups and the combo boxes,
 * selects their first items, attaches the reload handler, and then sets the date, which triggers
 * the first fill. Each committed row edit saves the whole table and may mirror the approval to the
 * sending branch. The grid layout is kept in the registry, and an untouched copy of it is stored
 * on each load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DorneNo.FKMDataset;
using SolviRo;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using static SysaVo.Sifre;



namespace DorneNo
{
    public partial class frmSubeTransferKabul : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kind filter passed in by the caller. An empty string loads both kinds, and Load also
        /// recognizes "U" and "M" when it sets the title.
        /// </summary>
        string _urunMalzeme;
        public frmSubeTransferKabul(string urunMalzeme)
        {
            _urunMalzeme = urunMalzeme;
            InitializeComponent();
            // When this flag is off, the Hedef Depo column is hidden, although its values are
            // still filled in after each reload.
            if(!FirmaBilgileri.Ozellik11)
            {
                colhedefDepo.Visible = false;
            }
            

         
        }

        private void frmSubeTransferKabul_Load(object sender, EventArgs e)
        {

            // The designer layout is saved under the _orj key before the user's layout is
            // restored. If the two calls were swapped, the reset menu would bring back the user's
            // layout instead of the designer's.
            gridSubeTransferView.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "SubeTransferKabul_orj", OptionsLayoutBase.FullLayout);
            gridSubeTransferView.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "SubeTransferKabul", OptionsLayoutBase.FullLayout);

            

            // An empty kind loads the product lookup by branch only. Any other value is passed on
            // as an extra filter.
            if( _urunMalzeme == "")
            {
                this.frUrunTableAdapter.FillBy(this.fKMUrun.frUrun,Genel.SubeKodu);
            }
            else
            {
                this.frUrunTableAdapter.Fill(this.fKMUrun.frUrun, Genel.SubeKodu, _urunMalzeme);
            }



            this.frSubelerTableAdapter.Fill(this.fKMMasterDataSet.frSubeler, Genel.FirmaKodu);
            // Depot codes, trimmed, become the choices of the Hedef Depo cell editor.
            DataTable dt = GlobalDegiskenler.depolar();
            foreach (DataRow dr in dt.Rows)
                repositoryItemComboBox1.Items.Add(dr["depoKodu"].ToString().Trim());

            DataTable dtKaynak = new DataTable();

            // Distinct source branches that have sent rows to this branch, leaving out the
            // branch's transfers to itself. A null branch code is sent as an empty string.
            Genel.baglanti.dtVeriDoldur(dtKaynak, "SELECT kaynakSube FROM frSubeTransfer WHERE    hedefSube = @hedefSube AND    kaynakSube <> hedefSube GROUP BY kaynakSube ORDER BY kaynakSube ASC", new SqlParameter[] { new SqlParameter("@hedefSube", (object)Genel.SubeKodu ?? "") }, false);

            // Index 0 is a sentinel that dateTimePicker1_ValueChanged turns back into an empty
            // string, meaning no branch filter.
            comboBoxEdit1.Properties.Items.Add("TÜM ŞUBELER");
            foreach (DataRow dr in dtKaynak.Rows)
                comboBoxEdit1.Properties.Items.Add(dr["kaynakSube"].ToString().Trim());

            

            DataTable dtServis = new DataTable();

            Genel.baglanti.dtVeriDoldur(dtServis, "SELECT servisNo FROM frSubeTransfer WHERE    hedefSube = @hedefSube AND    kaynakSube <> hedefSube GROUP BY servisNo ORDER BY servisNo ASC", new SqlParameter[] { new SqlParameter("@hedefSube", (object)Genel.SubeKodu ?? "") }, false);

            comboBoxEdit2.Properties.Items.Add("TÜM SERVİSLER");
            foreach (DataRow dr in dtServis.Rows)
                comboBoxEdit2.Properties.Items.Add(dr["servisNo"].ToString().Trim());

            // Any other kind value keeps the designer title.
            if (_urunMalzeme.ToString() == "U")
            {
                this.Text = "Şubeden Ürün Kabulü";
            }
            else if (_urunMalzeme.ToString() == "M")
            {
                this.Text = "Şubeden Malzeme Kabulü";
            }
            else if (_urunMalzeme.ToString() == "")
            {
                this.Text = "Şubeden Ürün & Malzeme Kabulü";
            }



            comboBoxEdit1.SelectedIndex = 0;

            comboBoxEdit2.SelectedIndex = 0;

            comboBoxEdit3.SelectedIndex = 0;

            // From here on, changing any of the three combo boxes reloads the table.
            comboBoxEdit1.EditValueChanged += dateTimePicker1_ValueChanged;
            comboBoxEdit2.EditValueChanged += dateTimePicker1_ValueChanged;
            comboBoxEdit3.EditValueChanged += dateTimePicker1_ValueChanged;

            // dateEdit1's EditValueChanged is wired in the designer, so this assignment performs
            // the first fill.
            dateEdit1.EditValue = GlobalDegiskenler.logindatetime.Value;
        }

        /// <summary>
        /// Fills a new row's source branch, user and date from the current login and the date
        /// filter.
        /// </summary>
        private void frmSubeTransferKabul_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakSube"], Genel.SubeKodu);
            gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakKullanici"], Genel.User);
            gridSubeTransferView.SetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["kaynakTarih"], dateEdit1.EditValue);
        }

        /// <summary>
        /// This saves the whole transfer table. When DisaridakiSubelerAninda is set, it also copies
        /// the updated row's kabulOnay to the sending branch's own database, matching that branch's
        /// row ID through hedefID. Any failure, local or remote, ends in one generic message.
        /// </summary>
        private void frmSubeTransferKabul_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Validate and EndEdit push any pending cell edit into the DataTable before Update.
            // Update writes every added, modified or deleted row in the table, not only e.Row.
            try
            {
                this.Validate();
                this.frSubeTransferBindingSource.EndEdit();
                this.frSubeTransferTableAdapter.Update(this.fKMSubeTransfer.frSubeTransfer);

                if (GlobalDegiskenler.DisaridakiSubelerAninda)
                {
                    if (frSubeTransferBindingSource.Count > 0)
                    {
                        if (frSubeTransferBindingSource.CurrencyManager.Current != null)
                        {

                            // The row passed in is used when present; otherwise the binding
                            // source's current row is used.
                            DataRowView rowView = (e.Row as DataRowView) ?? (DataRowView)frSubeTransferBindingSource.CurrencyManager.Current;

                            // Rows whose hedefID is DBNull or not positive are saved only locally.
                            if (Convert.ToInt64(Fonksiyonlar.DBValue(rowView["hedefID"], 0)) > 0)
                            {

                                ClassSqlSrvBaglan DisaridakiSubeBaglanti = new ClassSqlSrvBaglan("");

                                if (frmSubeTransfer.SubeBagla(rowView["kaynakSube"].ToString(), ref DisaridakiSubeBaglanti))
                                {
                                    // kabulOnay is written as a literal 1 or 0. If kabulOnay is
                                    // DBNull, Convert.ToBoolean throws and the catch shows the
                                    // generic message.
                                    DisaridakiSubeBaglanti.TekDeger("UPDATE frSubeTransfer SET kabulOnay = " + (Convert.ToBoolean(rowView["kabulOnay"]) ? "1" : "0") + " WHERE ID = @ID", new SqlParameter[] { new SqlParameter("@ID", Convert.ToInt64(rowView["hedefID"])) }, false);
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception)
            {
                MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz");
            }
        }

        private void frmSubeTransferKabul_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            // Marking the row invalid makes the grid raise InvalidRowException, which is handled
            // below.
            if (!updateKontrol(sender, e))
            {
                e.Valid = false;
            }
        }

        private void frmSubeTransferKabul_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // DisplayError keeps the grid's own error indication, and the message box is shown as
            // well.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            MesajKutusu.Goster("Girdiğiniz Bilgiler hatalı yada Eksik");
        }

        /// <summary>
        /// Each of the three cells counts as missing when its text is empty; DBNull.ToString()
        /// returns "", so a row with a blank miktar fails here.
        /// </summary>
        private bool updateKontrol(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["urunMalzemeID"]).ToString() == "")
            {
                return false;
            }

            if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["miktar"]).ToString() == "")
            {
                return false;
            }


            if (gridSubeTransferView.GetRowCellValue(e.RowHandle, gridSubeTransferView.Columns["hedefSube"]).ToString() == "")
            {
                return false;
            }




            return true;

        }

        /// <summary>
        /// Row handles 0 to RowCount-1 cover only the rows the view shows, so rows hidden by a
        /// column filter are left unchanged. The save routine runs once per row, so ten visible
        /// rows mean ten table updates and up to ten remote updates. Each SetRowCellValue also
        /// raises CellValueChanged, which stamps hedefTarih when the new value is true.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridSubeTransferView.RowCount; i++)
            {
                gridSubeTransferView.SetRowCellValue(i, "kabulOnay", checkButton1.Checked);
                frmSubeTransferKabul_RowUpdated(gridSubeTransferView, new DevExpress.XtraGrid.Views.Base.RowObjectEventArgs(i, gridSubeTransferView.GetRow(i)));
            }
        }



        /// <summary>
        /// Picks one of eight fill queries from the kind (empty or not) and the branch and service
        /// filters. For example, with the kind "M", branch "X" and "TÜM SERVİSLER", servisNo
        /// becomes "" and FillByHedefKaynak runs. Only the date part of the picker is used.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            DateTime baslangic = Convert.ToDateTime(dateEdit1.EditValue).Date;

            string subeKodu = comboBoxEdit1.EditValue.ToString();
            string servisNo = comboBoxEdit2.EditValue.ToString();

            // Turns the sentinel entries back into "no filter".
            if (subeKodu == "TÜM ŞUBELER") subeKodu = "";
            if (servisNo == "TÜM SERVİSLER") servisNo = "";

            if (_urunMalzeme == "")
            {
                if (subeKodu == "" && servisNo == "")
                {
                    this.frSubeTransferTableAdapter.FillAllByHedef(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, baslangic);
                }
                else if (subeKodu != "" && servisNo != "")
                {
                    // The service number must parse as an Int32; any other text throws here.
                    this.frSubeTransferTableAdapter.FillAllByHedefKaynakServis(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, baslangic, subeKodu, Convert.ToInt32(servisNo));
                }
                else if (servisNo != "")
                {
                    this.frSubeTransferTableAdapter.FillAllByHedefServis(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, baslangic, Convert.ToInt32(servisNo));
                }
                else if (subeKodu != "")
                {
                    this.frSubeTransferTableAdapter.FillAllByHedefKaynak(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, baslangic, subeKodu);
                }

            }
            else
            {
                if (subeKodu == "" && servisNo == "")
                {
                    
                    this.frSubeTransferTableAdapter.FillByHedef(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, _urunMalzeme, baslangic);
                }
                else if (subeKodu != "" && servisNo != "")
                {
                    this.frSubeTransferTableAdapter.FillByHedefKaynakServis(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, _urunMalzeme, baslangic, subeKodu, Convert.ToInt32(servisNo));
                }
                else if (servisNo != "")
                {
                    this.frSubeTransferTableAdapter.FillByHedefServis(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, _urunMalzeme, baslangic, Convert.ToInt32(servisNo));
                }
                else if (subeKodu != "")
                {
                    this.frSubeTransferTableAdapter.FillByHedefKaynak(this.fKMSubeTransfer.frSubeTransfer, Genel.SubeKodu, _urunMalzeme, baslangic, subeKodu);
                }

            }

            // An empty hedefDepo defaults to the user's depot. Assigning a value to an unchanged
            // row marks it Modified, so the next save writes these defaults too.
            foreach (DataRow item in fKMSubeTransfer.frSubeTransfer.Rows)
            {
                if(Fonksiyonlar.DBValue(item["hedefDepo"], "").ToString()=="")
                    item["hedefDepo"] = Genel.DepoKodu;
            }
        }


        #region Ayarlar

        /// <summary>
        /// The grid is exported to a fixed file name in the working directory, overwriting any
        /// earlier export. If the viewer cannot be started, the error is ignored and the file stays
        /// on disk.
        /// </summary>
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridSubeTrnControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                view.ExportToPdf("SubeTransferKabul.pdf");
                System.Diagnostics.Process process = new System.Diagnostics.Process();

                process.StartInfo.FileName = "AcroRd32.exe";
                process.StartInfo.Arguments = "SubeTransferKabul.pdf";
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                }

            }
        }

        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridSubeTrnControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                // This uses the same fixed-name overwrite as the PDF export, and as there a
                // failure to start Excel is ignored.
                view.ExportToXls("SubeTransferKabul.xls");
                System.Diagnostics.Process process = new System.Diagnostics.Process();

                process.StartInfo.FileName = "Excel.exe";
                process.StartInfo.Arguments = "SubeTransferKabul.xls";
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is rebuilt before the preview, so the preview matches the grid's
            // current rows and filters.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the designer layout that Load saved under the _orj key.
            gridSubeTransferView.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "SubeTransferKabul_orj", OptionsLayoutBase.FullLayout);
        }

        private void görünümAyarlarıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            XtraGridCustomuzation Izgara = new XtraGridCustomuzation(gridSubeTransferView);
            Izgara.ShowDialog();
        }

        /// <summary>
        /// Saves the full layout to an XML file chosen by the user. Restoring that file below
        /// applies the same layout options.
        /// </summary>
        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            dlgSaveFile.InitialDirectory = Application.StartupPath;
            dlgSaveFile.Filter = "XML File|*.xml";
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                gridSubeTransferView.SaveLayoutToXml(dlgSaveFile.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        /// <summary>
        /// A file not written by the layout backup may fail to restore.
        /// </summary>
        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.InitialDirectory = Application.StartupPath;
            dlgOpenFile.Filter = "XML File|*.xml";
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                gridSubeTransferView.RestoreLayoutFromXml(dlgOpenFile.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        #endregion



        private void frmSubeTransferKabul_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Saves the user's layout under the key that Load restores on the next opening.
            gridSubeTransferView.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "SubeTransferKabul", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Each choice sets one column filter and clears the other, so at most one of them is
        /// active. Sipariş keeps rows whose siparisMiktari is above zero, whatever their islemTipi.
        /// Any other text leaves the filters as they are.
        /// </summary>
        private void comboBoxEdit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit3.Text == "Tümü")
            {
                colislemTipi.FilterInfo = new ColumnFilterInfo("");
                colsiparisMiktari.FilterInfo = new ColumnFilterInfo("");
            }

            else if (comboBoxEdit3.Text == "Transfer")
            {
                colislemTipi.FilterInfo = new ColumnFilterInfo("[islemTipi] = 'Transfer'");
                colsiparisMiktari.FilterInfo = new ColumnFilterInfo("");
            }
            else if (comboBoxEdit3.Text == "Bayat")
            {
                colislemTipi.FilterInfo = new ColumnFilterInfo("[islemTipi] = 'Bayat'");
                colsiparisMiktari.FilterInfo = new ColumnFilterInfo("");
            }

            else if (comboBoxEdit3.Text == "Sipariş")
            {
                colislemTipi.FilterInfo = new ColumnFilterInfo("");
                colsiparisMiktari.FilterInfo = new ColumnFilterInfo("[siparisMiktari] > 0");
            }

        }

        private void gridSubeTransferView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Ticking stamps hedefTarih with the current time. Unticking leaves the earlier stamp
            // in place.
            if (e.Column.FieldName == "kabulOnay")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    gridSubeTransferView.SetRowCellValue(e.RowHandle, "hedefTarih", DateTime.Now);
                }
            }
        }
    }
}
