/*
 * Builds and submits an electronic invoice from an incoming invoice that is already stored, and
 * handles the smaller editing actions of the invoice form. The e-invoice handler reads the seller
 * from the company table and the buyer from the dealer table. It adds one line to the CreateXML
 * invoice object for each stored detail row, then either serializes the invoice for an external
 * sender program or creates it directly. Barcode entry, ek-bilgi lookup, the discount spinner and
 * new-product buttons all edit rows of gridFatura through its focused row handle. Several handlers
 * then call gridFatura_RowUpdated with null arguments so the form's own row-update logic runs
 * after a batch change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;


using SolviRo;
using SolviRo.Rapor;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using CreateXML;

namespace DorneNo
{
    public partial class frmGelenFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        private void btnEFatura_Click(object sender, System.EventArgs e)
        {
            // The series and sequence number are read from the text boxes rather than from a
            // loaded record, so the invoice must be saved under exactly these values for the
            // detail query below to find it.
            string faturaSiraNo = txtFaturaNo.Text;
            string faturaSeri = txtFaturaSeri.Text;
            CreateXML.Fatura fatura = new CreateXML.Fatura();
            fatura.FaturaFirma = GlobalDegiskenler.EFaturaTipi;
            fatura.GonderimTipi = GlobalDegiskenler.EFaturaGonderimTipi;
            fatura.PortalKullaniciKodu = GlobalDegiskenler.EFaturaKullanici;
            fatura.PortalKullaniciSifre = GlobalDegiskenler.EFaturaPassword;
            fatura.DizaynPath = Application.StartupPath + @"\FaturaDizayn\";
            fatura.FaturaPath = GlobalDegiskenler.EFaturaPathIade;
            // Only the exact combo text "TICARIFATURA" selects the commercial scenario; any other
            // text, including an empty one, falls back to TEMELFATURA.
            fatura.FaturaSenaryo = comboBoxEdit1.Text == "TICARIFATURA" ? CreateXML.Enums.FaturaSenaryo.TICARIFATURA : CreateXML.Enums.FaturaSenaryo.TEMELFATURA;
            fatura.FaturaSuretMi = false;
            // A fresh GUID is generated on every click, so pressing the button twice produces two
            // invoices with different ETTN values for the same stored record.
            fatura.ETTN = Guid.NewGuid();
            fatura.FaturaTipi = CreateXML.Enums.FaturaTipi.SATIS;
            fatura.TicariSicilNo = 0;
            fatura.ParaBirimi = CreateXML.Enums.ParaBirimi.TRY;
            fatura.AciklamaBilgisi = txtAciklama.Text;
            fatura.FaturaTarih = dtaFaturaTarihi.Value;
            // The e-invoice number is composed by frmSerbestFaturaGirisi.FaturaIsmi from the
            // series, the year of the chosen invoice date and the sequence number. Changing the
            // date picker's year therefore changes the number even for the same series and
            // sequence.
            string FaturaNo = frmSerbestFaturaGirisi.FaturaIsmi(faturaSeri, fatura.FaturaTarih.Year, faturaSiraNo);
            fatura.FaturaNo = FaturaNo;
            DataTable dt = new DataTable();
            // Loads every detail line of the header matching the series and number, with the
            // product name and its e-invoice product code from frEkBilgi. NULL quantities, prices,
            // VAT and discount rates become 0 in SQL, a missing product code becomes an empty
            // string, and a unit with no frSabitler entry defaults to the unit code 'C62'.
            Genel.baglanti.dtVeriDoldur(dt,
               "SELECT " +
                    "hed.firmaID AS frBayiNo, " +
                    "det.malzemeID AS urunNO, " +
                    "ISNULL((SELECT frSabitler.deger2 FROM frSabitler WHERE frSabitler.sabitID = det.birim), 'C62') AS olcuBirimKodu, " +
                    "ISNULL(det.adet, 0) AS satisMiktari, " +
                    "ISNULL(det.birimFiyat, 0) AS ondalikFiyati, " +
                    "det.kdvDahil AS kdvDurumu, " +
                    "ISNULL(det.kdvOrani, 0) AS kdvOrani, " +
                    "ISNULL(det.isk1Orani, 0) AS isk1Orani, " +
                    "ISNULL(det.isk2Orani, 0) AS isk2Orani, " +
                    "ISNULL(det.isk3Orani, 0) AS isk3Orani, " +
                    "ISNULL(det.iskOrani, 0) AS iskOrani, " +
                    "urn.urunAdi, " +
                    "ISNULL(ebkod.deger, '') AS urunKodu " +
                    "FROM frGelenFaturaHeader AS hed " +
                    "RIGHT JOIN frGelenFaturaDetay AS det ON hed.ID = det.gelenFaturaID " +
                    "LEFT JOIN frUrun AS urn ON det.malzemeID = urn.urunID " +
                    "LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = det.malzemeID " +
                    "LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = det.malzemeID " +
                    "WHERE " +
                    "hed.fatureSeri = @faturaSeri AND " +
                    "hed.faturaNo = @faturaNo ",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@faturaSeri", SqlDbType.NVarChar, faturaSeri),
                    Genel.baglanti.SetParameter("@faturaNo", SqlDbType.NVarChar, faturaSiraNo)
                }
                );
            // No detail rows means nothing to invoice, so the user only sees "HİÇ KAYIT YOK!" and
            // no seller or buyer lookup happens.
            if (dt.Rows.Count > 0)
            {
                DataTable dtFirma = new DataTable();
                // The seller is the company row whose firmaKodu equals Genel.FirmaKodu; when
                // several rows match, only the first is used.
                Genel.baglanti.dtVeriDoldur(SolviRo.BaglantiTipi.Mssql, dtFirma, "SELECT * FROM frFirmalar WHERE firmaKodu = @firmaKodu",
                    new SqlParameter[] { Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, Genel.FirmaKodu) });
                if (dtFirma.Rows.Count > 0)
                {
                    fatura.Satici = new Satici();
                    fatura.Satici.WebUrl = dtFirma.Rows[0]["webAdresi"].ToString().Trim();
                    fatura.Satici.VKN = dtFirma.Rows[0]["vergiNumarasi"].ToString().Trim();
                    fatura.Satici.TCKN = "";
                    fatura.Satici.FirmaIsmi = dtFirma.Rows[0]["firmaUnvani"].ToString().Trim();
                    // The door number must be an integer for the invoice object. A value such as
                    // "12" becomes 12, while an empty or non-numeric value like "3A" makes
                    // Convert.ToInt32 throw, and the catch stores 0 instead.
                    try
                    {
                        fatura.Satici.AdresKapiNo = Convert.ToInt32(dtFirma.Rows[0]["daireNo"].ToString().Trim());
                    }
                    catch (Exception)
                    {
                        fatura.Satici.AdresKapiNo = 0;
                    }
                    fatura.Satici.StreetName = dtFirma.Rows[0]["adres"].ToString().Trim();
                    fatura.Satici.BuildingNumber = dtFirma.Rows[0]["binaNo"].ToString().Trim();
                    fatura.Satici.CitySubdivisionName = dtFirma.Rows[0]["ilce"].ToString().Trim();
                    fatura.Satici.Sehir = dtFirma.Rows[0]["il"].ToString().Trim();
                    fatura.Satici.PostaKodu = "";
                    fatura.Satici.Ulke = "Türkiye";
                    fatura.Satici.VergiDairesininAdi = dtFirma.Rows[0]["vergiDairesi"].ToString().Trim();
                    fatura.Satici.TelefonNo = dtFirma.Rows[0]["telefon"].ToString().Trim();
                    fatura.Satici.FaxNo = dtFirma.Rows[0]["fax"].ToString().Trim();
                    fatura.Satici.EmailAdres = dtFirma.Rows[0]["ePosta"].ToString().Trim();
                    DataTable dtAlici = new DataTable();
                    // The buyer is looked up by the header's firmaID taken from the first detail
                    // row; all rows came from one series and number. Web URL, postal code and the
                    // institution flag come from frEkBilgi entries of the dealer. The institution
                    // flag defaults to 1 when absent. Phone, fax and e-mail come from
                    // frBayiIletisim rows whose type constant is 'Telefon', 'Fax' or 'e-mail'.
                    // Only the address flagged fatura = 1 is joined.
                    Genel.baglanti.dtVeriDoldur(dtAlici,
                        "SELECT " +
                        "ISNULL(ebweb.deger, '') AS WebUrl, " +
                        "CONVERT(BIT, ISNULL(ebkur.deger, 1)) AS KurumMu, " +
                        "bayi.vergiNumarasi, " +
                        "bayi.tcKimlikNumarasi, " +
                        "bayi.firinBayi, " +
                        "ISNULL(adr.Adres, '') AS StreetName, " +
                        "ISNULL(adr.Semt, '') AS AdresKapiNo, " +
                        "ISNULL(adr.Ilce, '') AS Ilce, " +
                        "ISNULL(adr.Sehir, '') AS Sehir, " +
                        "ISNULL(ebpos.deger, '') AS PostaKodu, " +
                        "bayi.vergiDairesi, " +
                        "ISNULL(iltel.iletisim, '') AS TelefonNo, " +
                        "ISNULL(ilfax.iletisim, '') AS FaxNo, " +
                        "ISNULL(ilemail.iletisim, '') AS EmailAdres " +
                        "FROM frBayiFirinFabrika AS bayi " +
                        "LEFT JOIN frEkBilgi AS ebweb ON ebweb.tabloAdi = 'frBayiFirinFabrika' AND ebweb.alan = 'EFaturaWebUrl' AND ebweb.ID = bayi.ID " +
                        "LEFT JOIN frEkBilgi AS ebkur ON ebkur.tabloAdi = 'frBayiFirinFabrika' AND ebkur.alan = 'EFaturaKurumMu' AND ebkur.ID = bayi.ID " +
                        "LEFT JOIN frEkBilgi AS ebpos ON ebpos.tabloAdi = 'frBayiFirinFabrika' AND ebpos.alan = 'EFaturaPostaKodu' AND ebpos.ID = bayi.ID " +
                        "LEFT JOIN frBayiAdres AS adr ON adr.bayiIDFK = bayi.ID AND adr.fatura = 1 " +
                        "LEFT JOIN frBayiIletisim AS iltel ON iltel.bayiFirinID = bayi.ID AND iltel.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Telefon') " +
                        "LEFT JOIN frBayiIletisim AS ilfax ON ilfax.bayiFirinID = bayi.ID AND ilfax.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Fax') " +
                        "LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail') " +
                        "WHERE bayi.ID = @bayiID",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, dt.Rows[0]["frBayiNo"]) }
                        );
                    // Without a matching dealer row no invoice lines are added and the user gets
                    // "ALICI FİRMA BİLGİLERİ BULUNAMADI!".
                    if (dtAlici.Rows.Count > 0)
                    {
                        fatura.Alici = new Alici();
                        fatura.Alici.WebUrl = dtAlici.Rows[0]["WebUrl"].ToString().Trim();
                        fatura.Alici.VKN = dtAlici.Rows[0]["vergiNumarasi"].ToString().Trim();
                        fatura.Alici.TCKN = "";
                        fatura.Alici.FirmaIsmi = dtAlici.Rows[0]["firinBayi"].ToString().Trim();
                        try
                        {
                            // Same integer fallback as the seller: the AdresKapiNo column
                            // (selected from adr.Semt) becomes 0 whenever it is empty or not a
                            // whole number.
                            fatura.Alici.AdresKapiNo = Convert.ToInt32(dtAlici.Rows[0]["AdresKapiNo"].ToString().Trim());
                        }
                        catch (Exception)
                        {
                            fatura.Alici.AdresKapiNo = 0;
                        }
                        fatura.Alici.StreetName = dtAlici.Rows[0]["StreetName"].ToString().Trim();
                        fatura.Alici.BuildingNumber = "";
                        fatura.Alici.CitySubdivisionName = dtAlici.Rows[0]["Ilce"].ToString().Trim();
                        fatura.Alici.Sehir = dtAlici.Rows[0]["Sehir"].ToString().Trim();
                        fatura.Alici.PostaKodu = dtAlici.Rows[0]["PostaKodu"].ToString().Trim();
                        fatura.Alici.Ulke = "Türkiye";
                        fatura.Alici.VergiDairesininAdi = dtAlici.Rows[0]["vergiDairesi"].ToString().Trim();
                        fatura.Alici.TelefonNo = dtAlici.Rows[0]["TelefonNo"].ToString().Trim();
                        fatura.Alici.FaxNo = dtAlici.Rows[0]["FaxNo"].ToString().Trim();
                        fatura.Alici.EmailAdres = dtAlici.Rows[0]["EmailAdres"].ToString().Trim();
                        // Each detail row becomes one invoice line in query order. Name, product
                        // code, unit price, quantity, the three discount rates, unit code,
                        // currency, VAT rate and whether the price includes VAT are passed to
                        // fatura.Ekle, so lines must be added only after Satici and Alici are
                        // filled.
                        foreach (DataRow item in dt.Rows)
                        {
                            fatura.Ekle(item["urunAdi"].ToString().Trim(), item["urunKodu"].ToString().Trim(),
                                Convert.ToDouble(Fonksiyonlar.DBValue(item["ondalikFiyati"], 0)),
                                Convert.ToDouble(Fonksiyonlar.DBValue(item["satisMiktari"], 0)),
                                Convert.ToDouble(Fonksiyonlar.DBValue(item["isk1Orani"], 0)),
                                Convert.ToDouble(Fonksiyonlar.DBValue(item["isk2Orani"], 0)),
                                Convert.ToDouble(Fonksiyonlar.DBValue(item["iskOrani"], 0)),
                                item["olcuBirimKodu"].ToString().Trim(),
                                CreateXML.Enums.ParaBirimi.TRY,
                                1,
                                Convert.ToDouble(Fonksiyonlar.DBValue(item["kdvOrani"], 0)),
                                Convert.ToBoolean(item["kdvDurumu"]));
                        }
                        // result and hatamesaj carry the outcome of whichever submission path runs
                        // below into the single message shown at the end.
                        bool result = false;
                        string hatamesaj = "";
                        // For the Vektor provider the invoice is only serialized here and the
                        // actual sending is left to an external executable. Every other provider
                        // goes through fatura.Olustur, which reports success and fills hatamesaj
                        // by reference.
                        if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.Vektor)
                        {
                            result = fatura.Serilestir(ref hatamesaj, fatura);
                            if (result)
                            {
                            // eFatura.exe is started from the application folder without waiting
                            // on the process itself; completion is detected through the marker
                            // file below instead.
                            Process extApp = new Process();
                            extApp.StartInfo.FileName = Application.StartupPath + @"\eFatura.exe";
                            extApp.Start();
                            // The result is reset to failure with "Gönderme Hatası" before
                            // polling, so if the timeout passes without the marker disappearing
                            // the user sees that message.
                            result = false;
                            hatamesaj = "Gönderme Hatası";
                            // Polls once per second for up to 20000 ms. Success is declared only
                            // when efatura.bin no longer exists in the application folder. The
                            // elapsed time is computed as a TickCount difference, which stays
                            // correct in unchecked int arithmetic even if the counter wraps. For
                            // example, if the file vanishes after about 7 seconds, the loop breaks
                            // on the seventh check with result true.
                            var time = Environment.TickCount;
                            while (Environment.TickCount - time < 20000)
                            {
                                Thread.Sleep(1000);
                                try
                                {
                                    if (!File.Exists(Application.StartupPath + @"\efatura.bin"))
                                    {
                                        result = true;
                                        hatamesaj = "";
                                        break;
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }
                            }
                        }
                        else
                        {
                            result = fatura.Olustur(ref hatamesaj);
                        }
                        // A single message reports the outcome for both provider paths, appending
                        // hatamesaj only on failure.
                        if (result)
                        {
                            MesajKutusu.Goster("E-FATURA BAŞARI BİR ŞEKİLDE KAYIT EDİLDİ!");
                        }
                        else
                            MesajKutusu.Goster("KAYIT EDİLMEDİ!\r\n" + hatamesaj);
                    }
                    else
                        MesajKutusu.Goster("ALICI FİRMA BİLGİLERİ BULUNAMADI!");
                }
                else
                    MesajKutusu.Goster("FİRMA KAYDI YOK!");
            }
            else
                MesajKutusu.Goster("HİÇ KAYIT YOK!");

        }

        /// <summary>
        /// Applies the spinner's discount to every row of the binding source. It writes iskOrani
        /// and then passes each underlying DataRow to hesapla with an empty string.
        /// gridFatura_RowUpdated is called once afterwards with null sender and args, so that
        /// handler must tolerate nulls.
        /// </summary>
        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            foreach (System.Data.DataRowView rowView in this.frGelenFaturaDetayBindingSource)
            {
                rowView["iskOrani"] = spinEdit1.EditValue;
                hesapla(rowView.Row, "");
            }
            gridFatura_RowUpdated(null, null);
        }

        private void görünümAyarlarıToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the grid customization dialog modally on gridFatura; changes apply to the live
            // grid.
            XtraGridCustomuzation x = new XtraGridCustomuzation(gridFatura);
            x.ShowDialog();
        }

        private void yedekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the complete grid layout, not just column widths, to an XML file the user
            // picks; cancelling the dialog writes nothing.
            SaveFileDialog sd = new SaveFileDialog();
            sd.InitialDirectory = Application.StartupPath;
            sd.Filter = "XML File|*.xml";
            if (sd.ShowDialog() == DialogResult.OK)
            {
                gridFatura.SaveLayoutToXml(sd.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        private void geriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores a layout saved by the backup item; a file from a different grid may not
            // match these columns.
            OpenFileDialog od = new OpenFileDialog();
            od.InitialDirectory = Application.StartupPath;
            od.Filter = "XML File|*.xml";
            if (od.ShowDialog() == DialogResult.OK)
            {
                gridFatura.RestoreLayoutFromXml(od.FileName, OptionsLayoutBase.FullLayout);
            }
        }

        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key triggers a lookup, so a barcode scanner that ends with a carriage
            // return adds the product in one step.
            if (e.KeyChar == '\r')
            {
                DataTable dt = new DataTable();
                // A barcode is any frEkBilgi value for frUrun whose field name starts with BARKOD,
                // so a product can have several barcodes. The first match's ID is the product ID;
                // with no match nothing changes and the text stays in the box.
                Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan like 'BARKOD%' AND deger = @barkod",
                    new SqlParameter[] { Genel.baglanti.SetParameter("@barkod", SqlDbType.NVarChar, txtBarkod.Text) });
                if (dt.Rows.Count > 0)
                {
                    bool ekle = false;
                    // Searches the visible grid rows for the product; if found, that row is
                    // focused and its quantity is increased instead of adding a duplicate line.
                    for (int i = 0; i < gridFatura.RowCount; i++)
                    {
                        if (gridFatura.GetRowCellValue(i, "malzemeID").ToString() == dt.Rows[0]["ID"].ToString())
                        {
                            ekle = true;
                            gridFatura.FocusedRowHandle = i;
                            break;
                        }
                    }
                    if (!ekle)
                    {
                        // AddNewRow focuses the new row, so FocusedRowHandle in the following
                        // calls refers to it. The quantity starts at 0 so the addition below has a
                        // number to add to.
                        gridFatura.AddNewRow();
                        gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "malzemeID", dt.Rows[0]["ID"]);
                        gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "adet", 0);
                    }
                    // deger2 of the barcode entry is the quantity one scan adds, defaulting to 1.
                    // If it is NULL or not a number, Convert.ToDecimal throws, the empty catch
                    // keeps 1, and every scan adds one unit.
                    decimal sOran = 1;
                    try
                    {
                        sOran = Convert.ToDecimal(dt.Rows[0]["deger2"]);
                    }
                    catch (Exception)
                    {
                    }
                    // Worked example: deger2 "6" with an existing quantity of 2 stores 8. A
                    // product new to the grid, with quantity 0, gets 6.
                    sOran += Convert.ToDecimal(gridFatura.GetRowCellValue(gridFatura.FocusedRowHandle, "adet"));
                    gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "adet", sOran);
                    gridFatura.FocusedColumn = gridFatura.Columns["adet"];
                    // Opens the quantity editor so the user can correct the count; the barcode box
                    // is then cleared and refocused for the next scan.
                    gridFatura.ShowEditor();
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
            }
        }

        private void sütunEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SutunEkleForm sf = new SutunEkleForm();
            // Only the Urun table is offered, so new columns describe product fields.
            sf.Tablolar = new string[] { "Urun" };
            if (sf.ShowDialog() == DialogResult.OK)
            {
                GridColumn isk = new GridColumn();
                isk.Caption = sf.Sutun;
                // The field name is the table and column joined by an underscore, for example
                // "Urun_urunAdi". The column is unbound and string-typed, so its cell values must
                // come from unbound-data handling and not from the data source.
                isk.FieldName = sf.Tablo + "_" + sf.Sutun;
                isk.UnboundType = DevExpress.Data.UnboundColumnType.String;
                gridFatura.Columns.Add(isk);
                isk.Visible = true;
            }
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // Both buttons open the same product dialog and differ only in the product type
            // character passed to frmUrun.
            YeniUrun('U');
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            YeniUrun('M');
        }

        private void YeniUrun(char p)
        {
            // frmUrun runs as a dialog; after OK, its UrunID holds the newly created product.
            frmUrun fu = new frmUrun();
            fu.UrunTipi = p;
            fu.isDialog = true;
            if (fu.ShowDialog() == DialogResult.OK)
            {
                // The product table is refilled before adding the row so the grid's product list
                // already contains the new product when malzemeID is set.
                frUrunTableAdapter.Fill(fKMMalzeme.frUrun);
                gridFatura.AddNewRow();
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "malzemeID", fu.UrunID);
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "adet", 0);
                // The new line starts with quantity 0 and Sertifika 0, and the quantity editor
                // opens so the user types the amount next.
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "Sertifika", 0);
                gridFatura.FocusedColumn = gridFatura.Columns["adet"];
                gridFatura.ShowEditor();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Searches dealers whose name, title, tax office or tax number contains the text, or
            // whose any frEkBilgi value contains it in deger or deger2. The text is wrapped in %
            // for a contains match, so an empty box matches every dealer with a non-null searched
            // value.
            DataTable dtBayiler = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtBayiler, "SELECT frBayiFirinFabrika.* FROM frBayiFirinFabrika WHERE " +
                " frBayiFirinFabrika.firinBayi LIKE @ara OR" +
                " frBayiFirinFabrika.unvan LIKE @ara OR" +
                " frBayiFirinFabrika.vergiDairesi LIKE @ara OR" +
                " frBayiFirinFabrika.vergiNumarasi LIKE @ara OR" +
                " frBayiFirinFabrika.ID IN (SELECT frEkBilgi.ID FROM frEkBilgi WHERE frEkBilgi.tabloAdi = 'frBayiFirinFabrika' AND (frEkBilgi.deger LIKE @ara OR frEkBilgi.deger2 LIKE @ara)) ",
                new SqlParameter[] { Genel.baglanti.SetParameter("@ara", SqlDbType.NVarChar, "%" + textEdit1.Text + "%") }
                );
            // Only the first result is selected into lkFirma; with no result the current selection
            // is kept.
            if (dtBayiler.Rows.Count > 0)
            {
                lkFirma.EditValue = Convert.ToInt64(dtBayiler.Rows[0]["ID"]);
                lkFirma.Text = dtBayiler.Rows[0]["firinBayi"].ToString();
            }
        }

        private void gridFatura_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Runs only while editing the colEkBilgi column. The typed value is matched as a
                // substring of any product ek-bilgi value, and the first product found becomes the
                // row's malzemeID with quantity reset to 0.
                if (gridFatura.FocusedColumn.FieldName == "colEkBilgi")
                {
                    DataTable dtBarkod = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dtBarkod, "SELECT * FROM frUrun WHERE urunID IN (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND deger LIKE @deger)",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@deger", SqlDbType.NVarChar, "%" + e.Value.ToString() + "%") });
                    if (dtBarkod.Rows.Count > 0)
                    {
                        gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "malzemeID", dtBarkod.Rows[0]["urunID"].ToString());
                        gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "adet", 0);
                        gridFatura.FocusedColumn = gridFatura.Columns["adet"];
                        gridFatura.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void dtaVadeTarihi_ValueChanged(object sender, EventArgs e)
        {
            // ID > 0 means the header already exists in the database, so the new due date is
            // written immediately. For an unsaved invoice nothing is stored here.
            if (ID > 0)
            {
                Genel.baglanti.Kaydet("UPDATE frGelenFaturaHeader SET vadeTarihi = @yeniTarih WHERE ID = " + ID,
                    new SqlParameter[] { Genel.baglanti.SetParameter("@yeniTarih", SqlDbType.DateTime, dtaVadeTarihi.Value) });
                // The row-update handler is rerun with null arguments after the due date changes.
                gridFatura_RowUpdated(null, null);
            }
        }

        private void txtFaturaNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks any key that is neither a digit nor a control character as handled, so letters
            // never reach the box while backspace still works.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
