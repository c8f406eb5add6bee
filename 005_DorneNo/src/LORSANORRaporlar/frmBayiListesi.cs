/*
 * Shows the rows of frBayiFirinFabrika for a chosen date, each with quantity, amount and
 * collection sums from frSevkiyat for that day, the week so far and the month so far, and sends
 * SMS texts built from a template to ticked rows. Load translates the form, keeps a copy of the
 * designed grid layout, restores the user's layout and fills the template combo. It then sets the
 * date, whose change handler does the actual data load. The SEC column holds the tick state shared
 * by the select-all box, the preview and the send button. Edits to the CEP column are written
 * straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using SolviRo.gwAPI;
using SolviRo;
using System.Drawing.Printing;

namespace DorneNo.LORSANORRaporlar
{
    public partial class frmBayiListesi : DevExpress.XtraEditors.XtraForm
    {
        public frmBayiListesi()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the controls it receives already exist.
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmBayiListesi", this);
        }

        private void frmMalzemeRaporu_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridView1, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(this.Name, barManager1, AD_Global.Lang);

            // Saves the layout built by InitializeComponent under the _orj key before the user's
            // saved layout is restored over it, so barButtonItem4 has a copy to return to;
            // swapping these two lines would store the user's layout as the original.
            this.gridView1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_BayiListesi_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            this.gridView1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_BayiListesi", DevExpress.Utils.OptionsLayoutBase.FullLayout);

            sms_yenile();

            // Setting the date raises tarih1_EditValueChanged, which is the only place rows are
            // loaded in Load. logindatetime must have a value, since .Value on an empty nullable
            // throws.
            tarih1.EditValue = GlobalDegiskenler.logindatetime.Value.Date;
        }

        private void frmMalzemeRaporu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Overwrites the user layout key on every close; the _orj copy is left as it was.
            this.gridView1.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_BayiListesi", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Refills the table for the chosen date, then runs nine queries per row through
        /// Genel.baglanti.TekDeger: quantity, amount and collection sums over the day, the week so
        /// far and the month so far. ISNULL in each query turns a period with no shipments into 0.
        /// </summary>
        private void tarih1_EditValueChanged(object sender, EventArgs e)
        {
            // Only the date part is kept, so a time of day in the editor does not shift any range.
            DateTime now = Convert.ToDateTime(tarih1.EditValue).Date;
            int dow = (int)now.DayOfWeek;
            // ClearBeforeFill is set in the designer, so each date change replaces the rows
            // instead of appending, and any SEC ticks are lost with the old rows.
            this.frBayiFirinFabrikaTableAdapter.FillByAktif(this.bayiUrunSatisDataSet1.frBayiFirinFabrika, true, Genel.SubeKodu);

            foreach (DataRow row in this.bayiUrunSatisDataSet1.frBayiFirinFabrika.Rows)
            {
                row["gunlukMiktar"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(satisMiktari), 0) FROM frSevkiyat WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });
                // Week start is the date minus its DayOfWeek number, with Sunday as 0. For a
                // Wednesday (3) the range starts three days earlier, on Sunday; for a Sunday it is
                // that day alone. BETWEEN makes both ends inclusive.
                row["haftalikMiktar"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(satisMiktari), 0) FROM frSevkiyat WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2) AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, now.AddDays(-(int)now.DayOfWeek)), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });
                // Month range runs from day 1 of the same month to the chosen date, so choosing
                // the 17th sums days 1 to 17.
                row["aylikMiktar"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(satisMiktari), 0) FROM frSevkiyat WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2) AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, new DateTime(now.Year, now.Month, 1)), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });

                row["gunlukTutar"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(toplamTutar), 0) FROM frSevkiyat WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });
                row["haftalikTutar"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(toplamTutar), 0) FROM frSevkiyat WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2) AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, now.AddDays(-(int)now.DayOfWeek)), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });
                row["aylikTutar"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(toplamTutar), 0) FROM frSevkiyat WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2) AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, new DateTime(now.Year, now.Month, 1)), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });

                row["gunlukTahsilat"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(tahsilatTutari), 0) FROM frSevkiyat WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) = @tarih AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });
                row["haftalikTahsilat"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(tahsilatTutari), 0) FROM frSevkiyat WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2) AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, now.AddDays(-(int)now.DayOfWeek)), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });
                row["aylikTahsilat"] = Genel.baglanti.TekDeger("SELECT ISNULL(SUM(tahsilatTutari), 0) FROM frSevkiyat WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @tarih1 AND @tarih2) AND frBayiNo = @bayiNo", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, new DateTime(now.Year, now.Month, 1)), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, now), Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, row["ID"]) });

            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the copy taken in Load; the reset layout is saved as the user layout when
            // the form closes.
            this.gridView1.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket + "_BayiListesi_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Draws two header lines: FirmaUnvani left-aligned in a band 15 high, then the bold
        /// centered title in a band 30 high starting at 15, both as wide as the printable page.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);

            String text = "Bayi Listesi";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            r = new RectangleF(0, 15, e.Graph.ClientPageSize.Width, 30);
            e.Graph.DrawString(text, Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                // A fixed relative file name, so the file lands in the current directory and each
                // export overwrites the last one.
                view.ExportToPdf("BayiListesi.pdf");
                Process proc = new Process();
                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "BayiListesi.pdf";

                // Any failure to start the viewer is swallowed, leaving the exported file as the
                // only result.
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {

                }
            }

        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                // Same as the PDF export: a failure to start Excel is ignored.
                view.ExportToXls("BayiListesi.xls");
                Process proc = new Process();
                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "BayiListesi.xls";
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the document from gridControl1, the link's Component, with the A4 page and
            // 50-unit margins set in the designer, then opens the preview.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Sends one SMS per ticked row that has a CEP value. The template chosen in smsCombo is
        /// loaded by name into smstext, and GetMessage fills it from each row's fields.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no template selected nothing is sent and no message box appears.
            if (smsCombo.EditValue == null)
                return;
            smstext = AyarlariKaydet.AyarGetir2(SMSTanimi.SMSTanim, smsCombo.EditValue.ToString());
            string mesaj = "";

            // SMSServisi picks the sending path by exact string. For any other value nothing is
            // sent, all ticks stay, and mesaj stays empty, so the box below shows the success
            // text.
            switch (GlobalDegiskenler.SMSServisi)
            {
                case "GateWayPlus":

                    List<GSM> gsm = new List<GSM>();
                    List<Content> ctnt = new List<Content>();

                    // Enumerates the binding source rather than the grid view, so a ticked row
                    // hidden by the grid's auto-filter row is still included.
                    foreach (DataRowView row in frBayiFirinFabrikaBindingSource)
                    {
                        if (Convert.ToBoolean(row["SEC"]) == true)
                        {
                            // A row with an empty CEP is not sent to, but it still loses its tick
                            // below.
                            if (row["CEP"].ToString() != "")
                            {
                                GSM g = new GSM(); g.Value = row["CEP"].ToString();
                                Content c = new Content(); c.Value = GateWayPlus.GetMessage(smstext, row.Row, true);
                                // Number and text are added together, so index i in gsm and in
                                // ctnt belong to the same row.
                                gsm.Add(g);
                                ctnt.Add(c);
                            }

                            row["SEC"] = false;
                        }
                    }

                    // If no ticked row had a number, the service is not called and mesaj stays
                    // empty.
                    if (gsm.Count > 0)
                    {
                        GateWayPlus g = new GateWayPlus();

                        string ID = "", Status = "", StatusDescription = "";
                        g.SendSMS(gsm.ToArray(), ctnt.ToArray(), ref ID, ref Status, ref StatusDescription);

                        // The ID returned through the ref parameter is what the final box shows as
                        // the return code.
                        mesaj = ID.ToString();
                    }
                    break;
                case "MobilDev":

                    List<SMSMessage> messages = new List<SMSMessage>();

                    foreach (DataRowView row in frBayiFirinFabrikaBindingSource)
                    {
                        if (Convert.ToBoolean(row["SEC"]) == true)
                        {
                            if (row["CEP"].ToString() != "")
                            {
                                messages.Add(new SMSMessage(GateWayPlus.GetMessage(smstext, row.Row, true), row["CEP"].ToString()));
                            }

                            row["SEC"] = false;
                        }
                    }

                    if (messages.Count > 0)
                    {
                        MobilDev mDev = new MobilDev();
                        // The batch result goes through ErrorDescription, and that text is shown
                        // as the return code whenever it is not empty.
                        mesaj = MobilDev.ErrorDescription(MobilDev.SendSMSMulti(messages));
                    }

                    break;
                default:
                    break;
            }

            // An empty mesaj shows the success text; anything else follows the return-code label.
            MesajKutusu.Goster("Mesaj gönderme işlemi bitti. " + (mesaj != "" ? "Dönüş kodu : " + mesaj : "Başarılı."), "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Sets SEC on every row of the binding source to the box's state, including rows the
            // grid filter hides.
            foreach (DataRowView row in frBayiFirinFabrikaBindingSource)
                row["SEC"] = checkBox1.Checked;
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collects every column name of the bound table and hands them, with the current
            // smstext, to the template dialog.
            List<String> kolonlar = new List<string>();
            foreach (DataColumn col in bayiUrunSatisDataSet1.frBayiFirinFabrika.Columns)
                kolonlar.Add(col.ColumnName);

            SMSTanimi st = new SMSTanimi(smstext, kolonlar);
            st.ShowDialog();

            // Reloads the template list after the modal dialog closes, which also reselects the
            // first entry.
            sms_yenile();
        }

        /// <summary>
        /// Clears the combo and refills it with the names from the SMSTanimi.SMSTanim folder list,
        /// then selects the first. With no names the combo is left empty, but smsCombo.EditValue
        /// keeps its previous value.
        /// </summary>
        void sms_yenile()
        {
            repositoryItemComboBox1.Items.Clear();
            string[] dipKlasorListe = AyarlariKaydet.KlasorGetir(SMSTanimi.SMSTanim);
            foreach (string item in dipKlasorListe)
                repositoryItemComboBox1.Items.Add(item);

            if (repositoryItemComboBox1.Items.Count > 0)
                smsCombo.EditValue = repositoryItemComboBox1.Items[0];
        }

        /// <summary>
        /// Writes only CEP edits back to the database. The frBayiIletisim row for this record and
        /// the 'Cep' contact type is updated if it exists, otherwise one is inserted.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CEP")
            {
                long bayiID = Convert.ToInt64(gridView1.GetRowCellValue(e.RowHandle, "ID"));
                // The contact-type id is looked up on every edit, not cached.
                long sabitID = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT sabitID FROM frSabitler WHERE (SabitTipi = 'iletisimTipi') AND (deger1 = 'Cep')"));
                // A result that converts to 0 takes the insert branch, so the first number entered
                // for a record creates its contact row.
                long ID = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT ISNULL(ID, 0) FROM frBayiIletisim WHERE bayiFirinID = " + bayiID + " AND sabitIDFK = " + sabitID));

                if (ID > 0)
                {
                    Genel.baglanti.Kaydet("UPDATE frBayiIletisim SET iletisim = @iletisim WHERE ID = " + ID, new SqlParameter[] { Genel.baglanti.SetParameter("@iletisim", SqlDbType.NVarChar, e.Value.ToString()) });
                }
                else
                {
                    Genel.baglanti.Kaydet("INSERT INTO frBayiIletisim(bayiFirinID, sabitIDFK, iletisim) VALUES(" + bayiID + ", " + sabitID + ", @iletisim)", new SqlParameter[] { Genel.baglanti.SetParameter("@iletisim", SqlDbType.NVarChar, e.Value.ToString()) });
                }
            }
        }

        /// <summary>
        /// Builds the same texts as the send button but only shows them. Each ticked row with a CEP
        /// value adds its number, a colon, the filled template and a blank line. Ticks are not
        /// cleared here.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (smsCombo.EditValue == null)
                return;
            smstext = SolviRo.AyarlariKaydet.AyarGetir2(SolviRo.SMSTanimi.SMSTanim, smsCombo.EditValue.ToString());
            string msgs = "";

            foreach (DataRowView row in frBayiFirinFabrikaBindingSource)
            {
                if (Convert.ToBoolean(row["SEC"]) == true)
                {
                    if (row["CEP"].ToString() != "")
                    {
                        msgs += row["CEP"].ToString() + " : " + GateWayPlus.GetMessage(smstext, row.Row, true) + "\r\n\r\n";
                    }
                }
            }

            // The preview is a plain maximized modal form with one label filling it; with no
            // matching rows it opens empty.
            Form frmSmsPrew = new Form();
            frmSmsPrew.Text = "SMS Ön İzleme";
            Label lblSmsPrew = new Label();
            lblSmsPrew.AutoSize = false;
            frmSmsPrew.Controls.Add(lblSmsPrew);
            lblSmsPrew.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSmsPrew.Text = msgs;
            frmSmsPrew.WindowState = FormWindowState.Maximized;
            frmSmsPrew.ShowDialog();
        }
    }
}
