/*
 * Links card numbers to customers, reads scale weights and prepares the counter-sale form. Card
 * numbers are kept in frEkBilgi rows with tabloAdi 'frBayiFirinFabrika', the field name from
 * GlobalDegiskenler.KartEkBilgi, and the customer ID. The assign dialog writes these rows and card
 * reads look them up there. A card event goes first to an open assign or collection form held in
 * kartVerTmp or kartTahsilatTmp, and otherwise to kart_oku, which sets musteriID and recalculates.
 * A timer tick polls the scale type in GlobalDegiskenler.POSTeraziTipi, writes the net weight into
 * textEdit1 and refreshes the reader status label, while the load handler and static entry points
 * set up layout, panels, customer, receipt and payment flow.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrintingLinks;
using DorneNo.Controls;
using SolviRo;
using IxriRio;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the card-assignment dialog for the current customer. KeyPreview is off while the
        /// dialog is open and is turned back on after it closes. OK stores the card unless it is
        /// already linked to a customer. Abort removes the card from every customer for this field.
        /// Any other result changes nothing.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.KeyPreview = false;
            KartVer f = new KartVer();
            f.MusteriID = musteriID;
            // kartVerTmp is set before ShowDialog so that card reads arriving while the modal
            // dialog is open are forwarded to it by both reader handlers. It is cleared once the
            // dialog closes.
            kartVerTmp = f;
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                DataTable dt = new DataTable();
                // The lookup ignores the customer ID, so a card number already stored for any
                // customer, including this one, is refused.
                Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @alan AND deger = @kartNo", new SqlParameter[] { new SqlParameter("@alan", (object)GlobalDegiskenler.KartEkBilgi ?? DBNull.Value), new SqlParameter("@kartNo", (object)f.KartNo ?? DBNull.Value) });
                if (dt.Rows.Count > 0)
                {
                    // Only "EN" in any letter case gives the English message. Every other language
                    // gets the Turkish text.
                    if(AD_Global.Lang.ToUpper() == "EN")
                        MesajKutusu.Goster("THIS CARD HAS ALREADY BEEN DESCRIBED TO A CUSTOMER!");
                    else
                        MesajKutusu.Goster("BU KART ZATEN BİR MÜŞTERİYE TANIMLANMIŞ!");
                }
                else
                {
                    // The DELETE and INSERT run as one batch. The customer's existing row for this
                    // field is removed first, so assigning a new card replaces the old one instead
                    // of adding a second.
                    Genel.baglantiPOS.Kaydet("DELETE FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND ID = " + f.MusteriID.ToString() + " AND alan = @alan INSERT INTO frEkBilgi(tabloAdi, ID, alan, deger) VALUES('frBayiFirinFabrika', " + f.MusteriID.ToString() + ", @alan, @kartNo)", new SqlParameter[] { new SqlParameter("@alan", (object)GlobalDegiskenler.KartEkBilgi ?? DBNull.Value), new SqlParameter("@kartNo", (object)f.KartNo ?? DBNull.Value) });
                    // The new number is replayed through the AKS handler if that reader is
                    // enabled, otherwise through the Mifare USB handler. If neither flag is set,
                    // nothing is replayed. kartVerTmp still refers to the dialog at this point, so
                    // both handlers pass the number to the dialog rather than to kart_oku.
                    if (GlobalDegiskenler.AKSOkuyucu) aksReader_OnCardReaded(null, new CardEventArgs(GlobalDegiskenler.KartOkuyucuID, f.KartNo, DateTime.Now));
                    else if (GlobalDegiskenler.MifareUSBKullan) mUSB_OnCardSelected(f.KartNo);
                }
            }
            else if (dr == DialogResult.Abort)
            {
                // The delete is not limited by customer ID, so every row with this card number
                // under this field is removed.
                Genel.baglantiPOS.Kaydet("DELETE FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @alan AND deger = @kartNo", new SqlParameter[] { new SqlParameter("@alan", (object)GlobalDegiskenler.KartEkBilgi ?? DBNull.Value), new SqlParameter("@kartNo", (object)f.KartNo ?? DBNull.Value) });
            }
            kartVerTmp = null;
            this.KeyPreview = true;
        }

        /// <summary>
        /// Polls the scale chosen by POSTeraziTipi, plus the door reader status. Each serial branch
        /// builds and opens its own port on every tick. The value shown is the reading minus zero.
        /// For example, a reading of 1.250 with zero at 0.100 shows 1.150. Readings have their dots
        /// turned into commas before Convert.ToDecimal, so they parse correctly under a culture
        /// that uses a comma as its decimal separator.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Moves tickets from the scale's Access file DATA.MDB into the SQL tables UCGE_HEADERS
            // and UCGE_DETAILS. The copied ticket numbers are collected in s and t, and those
            // tickets are then deleted from the Access HEADERS and DETAILS tables. Each of the
            // four steps opens its own connection and swallows its own errors.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.BZBCII800)
            {
                // s and t grow into SQL IN lists. For example, tickets 12 and 15 give "(12,15,0)".
                // The closing 0 keeps an empty read valid as "(0)".
                string s = "(";
                string t = "(";
                try
                {
                    // The database is looked up in the folder of TeraziTextYol, up to and
                    // including its last backslash. For example, "C:\Scale\out.txt" gives
                    // "C:\Scale\DATA.MDB". A path with no backslash gives Substring(0, 0), which
                    // leaves just "DATA.MDB".
                    string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalDegiskenler.TeraziTextYol.Substring(0, GlobalDegiskenler.TeraziTextYol.LastIndexOf('\\') + 1) + "DATA.MDB";
                    string sql = "SELECT * FROM HEADERS";
                    using (OleDbConnection connection = new OleDbConnection(connectionString))
                    {
                        OleDbCommand command = new OleDbCommand(sql, connection);
                        try
                        {
                            connection.Open();
                            using (OleDbDataReader dr = command.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // Price and weight are inlined as SQL literals. TOTAL_PRICE
                                    // has its dots turned into commas, is parsed, and then has its
                                    // commas turned back into dots. TOTAL_WEIGHT is parsed as is
                                    // and multiplied by 1000, so 1.25 becomes 1250.
                                    Genel.baglanti.Kaydet("INSERT INTO [UCGE_HEADERS] VALUES\r\n                                    (@ticketNo,@scaleNo,0,0,@vendorNo," + Convert.ToDecimal(dr["TOTAL_PRICE"].ToString().Replace('.', ',')).ToString().Replace(',', '.') + "," + (1000 * Convert.ToDecimal(dr["TOTAL_WEIGHT"].ToString())).ToString().Replace(',', '.') + ",getdate(),0,0,0)", new SqlParameter[] { new SqlParameter("@ticketNo", dr["TICKET_NO"]), new SqlParameter("@scaleNo", dr["SCALE_NO"]), new SqlParameter("@vendorNo", dr["VENDOR_NO"].ToString()) });
                                    // A ticket is added to the list only after its insert has
                                    // returned. A row that fails stops the loop and is not deleted
                                    // from Access, while rows already copied are.
                                    s += Convert.ToInt64(dr["TICKET_NO"]).ToString() + ",";
                                }
                                s += "0)";
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // After a failure the list is closed, so the delete step still runs
                            // for tickets copied before the error. If the connection never opened,
                            // the list becomes "(0)".
                            if (!s.EndsWith(")")) s += "0)";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

                try
                {
                    string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalDegiskenler.TeraziTextYol.Substring(0, GlobalDegiskenler.TeraziTextYol.LastIndexOf('\\') + 1) + "DATA.MDB";
                    string sql = "SELECT * FROM DETAILS";
                    using (OleDbConnection connection = new OleDbConnection(connectionString))
                    {
                        OleDbCommand command = new OleDbCommand(sql, connection);
                        try
                        {
                            connection.Open();
                            using (OleDbDataReader dr = command.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    Genel.baglanti.Kaydet("INSERT INTO [UCGE_DETAILS] VALUES\r\n                                        (@ticketNo,0,@pluNo," + Convert.ToDecimal(dr["UNIT_PRICE"].ToString().Replace('.', ',')).ToString().Replace(',', '.') + ",@weight," + Convert.ToDecimal(dr["PRICE"].ToString().Replace('.', ',')).ToString().Replace(',', '.') + ",@pieces)", new SqlParameter[] { new SqlParameter("@ticketNo", dr["TICKET_NO"]), new SqlParameter("@pluNo", dr["PLU_NO"]), new SqlParameter("@weight", dr["WEIGHT"]), new SqlParameter("@pieces", dr["PIECES"]) });
                                    t += Convert.ToInt64(dr["TICKET_NO"]).ToString() + ",";
                                }
                                t += "0)";
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            if (!t.EndsWith(")")) t += "0)";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

                try
                {
                    string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalDegiskenler.TeraziTextYol.Substring(0, GlobalDegiskenler.TeraziTextYol.LastIndexOf('\\') + 1) + "DATA.MDB";
                    // Headers and details are deleted by their own lists, so a ticket whose
                    // details copied but whose header did not loses only its detail rows.
                    string sql = "DELETE FROM HEADERS WHERE TICKET_NO in " + s;
                    using (OleDbConnection connection = new OleDbConnection(connectionString))
                    {
                        connection.Open();
                        OleDbCommand command = new OleDbCommand(sql, connection);
                        // ExecuteReader runs the DELETE statement itself. Its reader is not read,
                        // and disposing the connection closes it.
                        command.ExecuteReader();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

                try
                {
                    string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalDegiskenler.TeraziTextYol.Substring(0, GlobalDegiskenler.TeraziTextYol.LastIndexOf('\\') + 1) + "DATA.MDB";
                    string sql = "DELETE FROM DETAILS WHERE TICKET_NO in " + t;
                    using (OleDbConnection connection = new OleDbConnection(connectionString))
                    {
                        connection.Open();
                        OleDbCommand command = new OleDbCommand(sql, connection);
                        command.ExecuteReader();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            // The buffer is parsed only when read_standard returns 240. Any other return leaves
            // the field unchanged.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.DIGI)
            {
                //Digi teraziden gelen veriyi okuyup işlem yapan kısım
                try
                {
                    byte[] buffer = new byte[50];
                    int erddonen = 0;
                    erddonen = frmTeraziUrun.read_standard(buffer);
                    if (erddonen == 240)
                    {
                        string agirlik = "";
                        // Characters are taken from bytes 1 through 8, and byte 0 is skipped. For
                        // example, bytes reading "0001.250" give a value of 1.250.
                        for (int i = 1; i <= 8; i++) { agirlik += ((char)buffer[i]).ToString(); }
                        // Any parse error is caught below, and the field keeps its last value.
                        textEdit1.Text = (-1 * zero + Convert.ToDecimal(agirlik.Replace(".", ","))).ToString();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            // The weight is the 7 characters after the first "+". For example, "...+001.250..."
            // gives "001.250", which is 1.250. Without a "+", IndexOf returns -1 and the text is
            // taken from the start of the line.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.PC30WD)
            {
                //PC30WD teraziden gelen veriyi okuyup işlem yapan kısım
                try
                {
                    // The port is opened and closed on every tick at 9600 baud, 8 data bits, no
                    // parity and one stop bit. A line not read within the read timeout, or any
                    // read or parse error, is swallowed, and the field keeps its last value.
                    using (System.IO.Ports.SerialPort serialPort1 = new System.IO.Ports.SerialPort(GlobalDegiskenler.POSTeraziPortu, 9600, Parity.None, 8, StopBits.One))
                    {
                        serialPort1.ReadTimeout = 300;
                        serialPort1.Open();
                        string okuma = serialPort1.ReadLine();
                        // A line with fewer than 7 characters after the marker makes Substring
                        // throw, which the empty catch ignores.
                        textEdit1.Text = (-1 * zero + Convert.ToDecimal(okuma.Substring(okuma.IndexOf("+") + 1, 7).Replace(".", ","))).ToString();
                        serialPort1.Close();
                        serialPort1.Dispose();
                    }
                }
                catch (Exception)
                {
                }
            }
            // Same flow as the PC30WD branch, but the 7 characters are taken after the first
            // colon.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.SELES)
            {
                //SELES teraziden gelen veriyi okuyup işlem yapan kısım
                try
                {
                    using (System.IO.Ports.SerialPort serialPort1 = new System.IO.Ports.SerialPort(GlobalDegiskenler.POSTeraziPortu, 9600, Parity.None, 8, StopBits.One))
                    {
                        serialPort1.ReadTimeout = 300;
                        serialPort1.Open();
                        string okuma = serialPort1.ReadLine();
                        textEdit1.Text = (-1 * zero + Convert.ToDecimal(okuma.Substring(okuma.IndexOf(":") + 1, 7).Replace(".", ","))).ToString();
                        serialPort1.Close();
                        serialPort1.Dispose();
                    }
                }
                catch (Exception)
                {
                }
            }
            // PC100 and ACLASTS6 scales share this branch. Numbered Savelog calls mark how far
            // each tick got, and a failure logs "12" followed by the exception message.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.PC100 || GlobalDegiskenler.POSTeraziTipi == TeraziTipi.ACLASTS6)
            {
                try
                {
                    using (System.IO.Ports.SerialPort serialPort1 = new System.IO.Ports.SerialPort(GlobalDegiskenler.POSTeraziPortu, 9600, Parity.None, 8, StopBits.One))
                    {
                        AD_Global.Savelog("2");
                        // With only 5 ms per ReadChar, a scale that is not already sending ends
                        // the read on the first character, and the weight is left unchanged.
                        serialPort1.ReadTimeout = 5;
                        serialPort1.Open();
                        AD_Global.Savelog("3");
                        string okuma = "";
                        // Exactly 40 characters are read one at a time, and one more character is
                        // then thrown away. Each ReadChar waits for data up to the read timeout,
                        // and a timeout ends this tick's read.
                        for (int i = 0; i < 40; i++)
                        {
                            AD_Global.Savelog("4");
                            okuma += ((char)serialPort1.ReadChar()).ToString();
                        }
                        AD_Global.Savelog("5");
                        serialPort1.ReadChar();
                        AD_Global.Savelog("6");
                        // The weight is used only when the 40 characters contain both "S" and
                        // "kg". It is the 7 characters after the first "S". For example,
                        // "...S001.250kg..." gives 1.250.
                        if (okuma.Contains("S") & okuma.Contains("kg"))
                        {
                            AD_Global.Savelog("7");
                            textEdit1.Text = (-1 * zero + Convert.ToDecimal(okuma.Substring(okuma.IndexOf("S") + 1, 7).Replace(".", ","))).ToString();
                        }
                        AD_Global.Savelog("8");
                        AD_Global.Savelog("9");
                        serialPort1.Close();
                        AD_Global.Savelog("10");
                        serialPort1.Dispose();
                        AD_Global.Savelog("11");
                    }
                }
                catch (Exception ex)
                {
                    AD_Global.Savelog("12" + ex.Message.ToString());
                }
            }
            // Same flow as the PC30WD branch, but the 7 characters are taken after the first "S"
            // of the line.
            if (GlobalDegiskenler.POSTeraziTipi == TeraziTipi.CAS)
            {
                //CAS teraziden gelen veriyi okuyup işlem yapan kısım
                try
                {
                    using (System.IO.Ports.SerialPort serialPort1 = new System.IO.Ports.SerialPort(GlobalDegiskenler.POSTeraziPortu, 9600, Parity.None, 8, StopBits.One))
                    {
                        serialPort1.ReadTimeout = 300;
                        serialPort1.Open();
                        string okuma = serialPort1.ReadLine();
                        textEdit1.Text = (-1 * zero + Convert.ToDecimal(okuma.Substring(okuma.IndexOf("S") + 1, 7).Replace(".", ","))).ToString();
                        serialPort1.Close();
                        serialPort1.Dispose();
                    }
                }
                catch (Exception)
                {
                }
            }

            // The label is rewritten for each door in turn, so with several doors the last door in
            // Doors decides the text and colour. With no doors the label is left as it is.
            if(this.aksReader != null)
            {
                foreach (Reader Okuyucu in aksReader.Doors)
                {
                    if (Okuyucu.OnLine)
                    {
                        lblKartOkuyucu.Text = "Aktif";
                        lblKartOkuyucu.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblKartOkuyucu.Text = "Pasif";
                        lblKartOkuyucu.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// An open assign dialog takes the read first, then an open collection form. In both cases
        /// their result is returned and this form does nothing else. Otherwise kart_oku runs on the
        /// UI thread because it updates controls.
        /// </summary>
        public KapiDurumu aksReader_OnCardReaded(object sender, CardEventArgs e)
        {
            if (kartVerTmp != null)
            {
                return kartVerTmp.aksReader_OnCardReaded(sender, e);
            }
            else if (kartTahsilatTmp != null)
            {
                return kartTahsilatTmp.aksReader_OnCardReaded(sender, e);
            }
            if (InvokeRequired)
            {
                KapiDurumu tmp = KapiDurumu.Hata;
                // Invoke blocks until the delegate has run, so tmp holds kart_oku's result when it
                // is returned.
                Invoke(new MethodInvoker(delegate ()
                {
                    tmp = kart_oku(e.DeviceID, e.CardID, e.Time);
                }));
                return tmp;
            }
            return kart_oku(e.DeviceID, e.CardID, e.Time);
        }

        /// <summary>
        /// Looks up the card under the KartEkBilgi field. An unknown card switches the form back to
        /// the retail customer with zero levels and zero balance, then returns KartBulunamadi. A
        /// known card takes the first matching row's ID, loads that customer, recalculates and
        /// returns Aktif.
        /// </summary>
        public KapiDurumu kart_oku(byte id, string kartNo, DateTime zaman)
        {
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT * FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @alan AND deger = @kartNo", new SqlParameter[] { new SqlParameter("@alan", (object)GlobalDegiskenler.KartEkBilgi ?? DBNull.Value), new SqlParameter("@kartNo", (object)kartNo ?? DBNull.Value) });
            if(dt.Rows.Count == 0)
            {
                musteriID = -1;
                // The retail title is in Turkish only when Lang is "TR" in any letter case. Every
                // other language gets "Retail".
                musteriUnvani = AD_Global.Lang.ToUpper() == "TR" ? "Perakende" : "Retail";
                lblUnvan.Text = musteriUnvani;
                kritikSeviye = 0;
                optimalSeviye = 0;
                bakiye = 0;
                hesapla();
                return KapiDurumu.KartBulunamadi;
            }
            else
            {
                musteriID = Convert.ToInt64(dt.Rows[0]["ID"]);
                musteri_ac();
                hesapla();
                return KapiDurumu.Aktif;
            }
        }

        /// <summary>
        /// Unlike the AKS handler, only an open assign dialog stops the local lookup. When a
        /// collection form is open, it receives the number and kart_oku still runs on this form as
        /// well.
        /// </summary>
        public void mUSB_OnCardSelected(string kartNo)
        {
            if (kartVerTmp != null)
            {
                kartVerTmp.mUSB_OnCardSelected(kartNo);
            }
            else
            {
                if (kartTahsilatTmp != null)
                {
                    kartTahsilatTmp.mUSB_OnCardSelected(kartNo);
                }
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        kart_oku(0, kartNo, DateTime.Now);
                    }));
                }
                else
                {
                    kart_oku(0, kartNo, DateTime.Now);
                }
            }
        }

        private void KioskTezgahSatis_Load(object sender, EventArgs e)
        {
            // The retail title and the return check box text are set only while frmStatus is
            // false, and frmStatus is then set to true.
            if (!frmStatus)
            {
                musteriUnvani = SolviRo.Genel.Dil == "TR" ? "Perakende" : "Retail";
                lblUnvan.Text = musteriUnvani;
                cbIade.Text = SolviRo.Genel.Dil == "TR" ? "Iade" : "Return";
                frmStatus = true;
            }
            // For "England" the discount, tax and multiplier controls, comboBoxEdit1 and
            // lookUpEdit1 are hidden, button27 and button28 are shown, and barEditItem1 is set to
            // true. Any other country shows those two editors and hides a different set of labels.
            if(GlobalDegiskenler.Country == "England")
            {
                label21.Visible = false;
                label16.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                label2.Visible = false;
                label13.Visible = false;
                lblIskonto.Visible = false;
                lblGenelIskonto.Visible = false;
                lblKdv.Visible = false;
                panel17.Visible = false;
                comboBoxEdit1.Visible = false;
                lookUpEdit1.Visible = false;
                button_carp05.Visible = false;
                button_carp10.Visible = false;
                button_carp15.Visible = false;
                button_carp20.Visible = false;
                button27.Visible = true;
                button28.Visible = true;
                simpleButton3.Visible = false;
                panelControl3.Visible = false;
                panelControl4.Visible = false;
                barEditItem1.EditValue = true;
            }
            else
            {
                comboBoxEdit1.Visible = true;
                lookUpEdit1.Visible = true;
                button27.Visible = false;
                simpleButton3.Visible = true;
                button28.Visible = false;
                panelControl3.Visible = true;
                panelControl4.Visible = true;
                label10.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                label13.Visible = false;
                label14.Visible = false;
                label15.Visible = false;
                label17.Visible = false;
                button31.Visible = false;
            }

            frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(this.Name, barManager1, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridView1, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridView2, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridView3, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridView3, AD_Global.Lang);
            lookUpEdit1.ClosePopup();

            // These captions are set after translation, so for "EN" they replace whatever the
            // translation gave these buttons.
            if (AD_Global.Lang == "EN")
            {
                button23.Text = "Total Dis.";
                button24.Text = "Addtionals";
                button25.Text = "Addtionals";
                button29.Text = "Campaign";
                button30.Text = "Find";
            }

            if (!GlobalDegiskenler.POSGunlukRaporlari)
            {
                barButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem28.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            
            AD_Global.Savelog("Tezgah Satiş");
            // The form is sized to the primary screen once. Splitter positions are restored from
            // settings named with tipi added, so each sale type keeps its own layout. A missing or
            // invalid value throws, is ignored, and leaves the current position.
            if (!sized)
            {
                Size = Screen.PrimaryScreen.Bounds.Size;

                try
                {
                    splitContainer1.SplitterDistance = Convert.ToInt32(SolviRo.AyarlariKaydet.AyarGetir("KioskTezgahSatisSplitContainer1" + tipi));
                }
                catch (Exception)
                {

                }
                try
                {
                    int sd = Convert.ToInt32(SolviRo.AyarlariKaydet.AyarGetir("KioskTezgahSatisSplitContainer2" + tipi));
                    splitContainer2.SplitterDistance = sd;
                }
                catch (Exception)
                {

                }
                try
                {
                    splitContainer3.SplitterDistance = Convert.ToInt32(SolviRo.AyarlariKaydet.AyarGetir("KioskTezgahSatisSplitContainer3" + tipi));
                }
                catch (Exception)
                {

                }
                try
                {
                    splitContainer4.SplitterDistance = Convert.ToInt32(SolviRo.AyarlariKaydet.AyarGetir("KioskTezgahSatisSplitContainer4" + tipi));
                }
                catch (Exception)
                {

                }

                try
                {
                    splitter1.SplitPosition = Convert.ToInt32(SolviRo.AyarlariKaydet.AyarGetir("KioskTezgahSatisSplitter1" + tipi));
                }
                catch (Exception)
                {

                }
                sized = true;
            }

            // Packaging buttons come from frResim rows with baglantiTipi 9 for this branch. The
            // tare is taken from the product's gramaj, which defaults to 0.
            if (AmbalajTest())
            {
                DataTable ambalajdt = new DataTable();
                Genel.baglanti.dtVeriDoldur(ambalajdt, @"SELECT
	                frResim.ID,
	                frResim.baglantiID,
	                frResim.aciklama,
	                frResim.birim,
	                frResim.miktar,
	                frResim.fiyat,
	                frResim.siraNo,
	                frResim.renk,
	                frResim.baglantiTipi,
	                frResim.Resim,
                    ISNULL(frUrun.gramaj, 0) AS dara
                FROM
	                frResim
                LEFT JOIN frUrun ON frUrun.urunID = frResim.baglantiID
                WHERE
	                frResim.baglantiTipi = 9 AND
	                frResim.subeKodu = @subeKodu", new SqlParameter[] { new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? DBNull.Value) });
                ambalajPanel.Clear();
                ambalajPanel.Kategori = "Ambalaj";
                foreach(DataRow row in ambalajdt.Rows)
                {
                    decimal dara = Convert.ToDecimal(row["dara"]);
                    // A positive tare is divided by 1000, so 250 becomes 0.25. Zero stays 0.
                    if(dara > 0)
                        dara /= 1000;
                    // Rows with no image use SolviRo.Fonksiyonlar.ResimYok in its place.
                    byte[] buffer = (byte[])(row["Resim"] == DBNull.Value ? SolviRo.Fonksiyonlar.ResimYok : row["Resim"]);
                    ambalajPanel.Add(row["aciklama"].ToString(), Convert.ToInt64(row["baglantiID"]), Convert.ToInt64(row["ID"]), "U", row["birim"].ToString(), Convert.ToDecimal(row["miktar"]), Convert.ToDecimal(row["fiyat"]), dara, Convert.ToInt32(row["siraNo"]), SolviRo.Fonksiyonlar.ByteToResim(buffer), Convert.ToInt32(row["renk"]), (DorneNo.Controls.ButtonTipi)Convert.ToInt32(row["baglantiTipi"]), "");
                }
                ambalajPanel.Lay();
            }

            kioskTezgahSatisDataSet1.frSabitler.Rows.Clear();
            kioskTezgahSatisDataSet1.frResim.Rows.Clear();
            // Only picture rows whose tipi matches this form's tipi are copied into the dataset.
            foreach(DataRow row in posresimdt.Rows)
            {
                if(row["tipi"].ToString() == tipi)
                    kioskTezgahSatisDataSet1.frResim.Rows.Add(row.ItemArray);
            }
            foreach (DataRow row in kategoridt.Rows)
            {
                if (row["tipi"].ToString() == tipi)
                {
                    // A category row of this tipi is kept when degisebilir is "X", or when at
                    // least one copied picture row has the same kategori after trimming. For
                    // example, "Bread" is kept if any row has kategori "Bread ".
                    bool ekle = false;
                    if (SolviRo.Fonksiyonlar.DBValue(row["degisebilir"], "").ToString() == "X") {
                        ekle = true;
                    } else{
                        foreach(DataRow row2 in kioskTezgahSatisDataSet1.frResim.Rows)
                        {
                            if(row2["kategori"].ToString().Trim() == row["deger1"].ToString().Trim())
                            {
                                ekle = true;
                                break;
                            }
                        }
                    }
                    if (ekle) kioskTezgahSatisDataSet1.frSabitler.Rows.Add(row.ItemArray);
                }
            }
            kategoriPanel.Clear();
            kategoriPanel.Kategori = "Kategori";
            foreach (DataRow row in kioskTezgahSatisDataSet1.frSabitler.Rows)
            {
                byte[] buffer = (byte[])(row["Resim"] == DBNull.Value ? SolviRo.Fonksiyonlar.ResimYok : row["Resim"]);
                // The third argument is 1 for categories marked "X" and 0 for all others.
                kategoriPanel.Add(row["deger1"].ToString(), -1, SolviRo.Fonksiyonlar.DBValue(row["degisebilir"], "").ToString() == "X" ? 1 : 0, "", "", 0, 0, 0, Convert.ToInt32(row["siraNo"]), SolviRo.Fonksiyonlar.ByteToResim(buffer), Convert.ToInt32(row["renk"]), DorneNo.Controls.ButtonTipi.Kategori, "");
            }
            kategoriPanel.Lay();
            // Clicking the first category button fills the product panel without waiting for the
            // user.
            if(kategoriPanel.Controls.Count > 0)
            {
                kategoriPanel_ButtonClick(kategoriPanel.Controls[0], new YerlesikButtonClickEventArgs((UrunButton)kategoriPanel.Controls[0]));
            }
            // On a master terminal the splitters can be moved and the panels scroll. On any other
            // terminal the first two splitters are fixed and drag-and-drop is turned off.
            if (!GlobalDegiskenler.Master)
            {
                splitContainer1.IsSplitterFixed = true;
                splitContainer2.IsSplitterFixed = true;
                urunPanel.AllowDrop = false;
                kategoriPanel.AllowDrop = false;
            }
            else
            {
                splitContainer1.IsSplitterFixed = false;
                splitContainer2.IsSplitterFixed = false;
                urunPanel.AutoScroll = true;
                kategoriPanel.AutoScroll = true;
            }
            _self = this;
            if (GlobalDegiskenler.TezgahSalonKasa)
            {
                timer2.Enabled = true;
            }
            // With no receipt open, the tables are refreshed when tipi is not "Servis" and a hall
            // is set. Otherwise the stored customer is loaded, and then the receipt.
            if (tipi != "Servis" && salonID > 0 && fisID <= 0)
            {
                MasaYenile();
            }
            else
            {
                if (musteriID > 0)
                {
                    musteri_ac();
                }
                if (fisID > 0)
                {
                    yenile(fisID <= 0);
                    if (musteriID <= 0)
                    {
                        DataTable dt2 = new DataTable();
                        if (fisList != "(0)" && fisID < 0)
                        {
                            Genel.baglantiPOS.dtVeriDoldur(dt2, "SELECT musteriID FROM fr" + gunluk + "TezgahSatis WHERE fisID in " + fisList + " AND musteriID > 0 AND musteriID IS NOT NULL GROUP BY musteriID");
                        }
                        else
                        {
                            Genel.baglantiPOS.dtVeriDoldur(dt2, "SELECT musteriID FROM fr" + gunluk + "TezgahSatis WHERE fisID = " + fisID.ToString() + " AND musteriID > 0 AND musteriID IS NOT NULL GROUP BY musteriID");
                        }
                        // The customer is taken from the receipt lines only when they hold exactly
                        // one distinct positive musteriID. If the lines hold several customers,
                        // the form stays retail.
                        if (dt2.Rows.Count == 1)
                        {
                            musteriID = Convert.ToInt64(dt2.Rows[0]["musteriID"]);
                            if (musteriID > 0)
                            {
                                musteri_ac();
                            }
                        }
                    }
                }
            }
            if(garsonID > 0)
            {
                // The handler is detached so that setting the saved waiter does not fire the
                // change logic. The same is done in garsonGirisYap.
                this.lookUpEdit1.EditValueChanged -= lookUpEdit1_EditValueChanged;
                lookUpEdit1.EditValue = Convert.ToInt64(garsonID);
                this.lookUpEdit1.EditValueChanged += lookUpEdit1_EditValueChanged;
            }
            // For "Tezgah" with a counter hall set, the user must sign in through garsonGirisYap,
            // and the form closes if the login is cancelled. Every other path sets kapatbeni to
            // true without asking.
            if (tipi == "Tezgah")
            {
                if (GlobalDegiskenler.TezgahSalonID <= 0)
                {
                    kapatbeni = true;
                }
                else
                {
                    if (!this.garsonGirisYap())
                    {
                        kapatbeni = true;
                        this.Close();
                    }
                }
            }
            else
            {
                kapatbeni = true;
            }

            // When Pidion is enabled, its register menu is shown, the total-discount button and
            // the date and time editors are locked, and barButtonItem8 is hidden. A wait form is
            // shown only when table tracking is off.
            if (GlobalDegiskenler.PidionKullan)
            {
                btnYazarkasaMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                button23.Enabled = false;
                dateEdit1.Enabled = false;
                timeEdit1.Enabled = false;
                barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!GlobalDegiskenler.PidionMasaTakibi)
                {
                    frmWaitForm german = new frmWaitForm();
                    german.Show();
                }
            }

            btnKasaRaporu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Opens payment for one receipt and does nothing unless _fisID is positive. "Masa" builds
        /// a new form each time, while "Servis" reuses KioskMasaTakibi.servisKTS and creates it
        /// only once. If nothing is left to pay, or the customer is retail and nakitmi is true,
        /// button21_Click runs. For example, geneltoplam 50 with alinan 50 takes that path.
        /// Otherwise button19_Click runs. Any other _tipi does nothing.
        /// </summary>
        public static void TahsilatAc(long _fisID, long _masaID, long _musteriID, string _tipi, bool nakitmi)
        {
            if (_fisID > 0)
            {
                if (_tipi == "Masa")
                {
                    KioskTezgahSatis f = new KioskTezgahSatis(_tipi, true);
                    f.fisID = _fisID;
                    f.MasaID = _masaID;
                    f.MusteriID = _musteriID;
                    f.musteri_ac();
                    f.comboBoxEdit1.Properties.Items.Add("");
                    f.comboBoxEdit1.SelectedIndex = 0;
                    if (_musteriID == -1)
                    {
                        f.lblUnvan.Text = SolviRo.Genel.Dil == "TR" ? "Perakende" : "Retail";
                    }
                    f.yenile();
                    if ((f.geneltoplam - f.alinan == 0) || (_musteriID <= 0 && nakitmi))
                    {
                        f.button21_Click(null, null);
                    }
                    else
                    {
                        f.button19_Click(null, null);
                    }
                }
                else if (_tipi == "Servis")
                {
                    if (KioskMasaTakibi.servisKTS == null)
                    {
                        KioskMasaTakibi.servisKTS = new KioskTezgahSatis(_tipi, true);
                    }
                    KioskMasaTakibi.servisKTS.fisID = _fisID;
                    KioskMasaTakibi.servisKTS.MasaID = _masaID;
                    KioskMasaTakibi.servisKTS.MusteriID = _musteriID;
                    KioskMasaTakibi.servisKTS.musteri_ac();
                    // On the reused form, each call adds another empty item before it is selected.
                    KioskMasaTakibi.servisKTS.comboBoxEdit1.Properties.Items.Add("");
                    KioskMasaTakibi.servisKTS.comboBoxEdit1.SelectedIndex = 0;
                    KioskMasaTakibi.servisKTS.yenile();
                    if ((KioskMasaTakibi.servisKTS.geneltoplam - KioskMasaTakibi.servisKTS.alinan == 0) || (_musteriID <= 0 && nakitmi))
                    {
                        KioskMasaTakibi.servisKTS.button21_Click(null, null);
                    }
                    else
                    {
                        KioskMasaTakibi.servisKTS.button19_Click(null, null);
                    }
                }
            }
        }
		
		/// <summary>
		/// Opens a combined payment for several receipts given as an IN list such as "(12,15)".
		/// "(0)" means no receipts and does nothing. The shared servisKTS is always used, and _tipi
		/// matters only when it is first created. fisID is set to -1 and Toplamyenile loads the
		/// totals, then button19_Click always runs.
		/// </summary>
		public static void ToplamTahsilatAc(string _fisList, long _masaID, long _musteriID, string _tipi)
        {
            if (_fisList != "(0)")
            {
                if (KioskMasaTakibi.servisKTS == null)
                {
                    KioskMasaTakibi.servisKTS = new KioskTezgahSatis(_tipi, true);
                }
                KioskMasaTakibi.servisKTS.fisList = _fisList;
                KioskMasaTakibi.servisKTS.fisID = -1;
                KioskMasaTakibi.servisKTS.MasaID = _masaID;
                KioskMasaTakibi.servisKTS.MusteriID = _musteriID;
                KioskMasaTakibi.servisKTS.musteri_ac();
                KioskMasaTakibi.servisKTS.comboBoxEdit1.Properties.Items.Add("");
                KioskMasaTakibi.servisKTS.comboBoxEdit1.SelectedIndex = 0;
                KioskMasaTakibi.servisKTS.Toplamyenile();
                KioskMasaTakibi.servisKTS.button19_Click(null, null);
            }
        }

        /// <summary>
        /// Returns true without asking unless the form is "Tezgah", is not tracking tables, has a
        /// counter hall set, and TezgahtarGirisi is on. In that case the login dialog is shown. OK
        /// stores the chosen waiter in garsonID and lookUpEdit1 and returns true. Any other result
        /// returns false.
        /// </summary>
        private bool garsonGirisYap()
        {
            if(tipi != "Tezgah")
            {
                return true;
            }
            if (_masaTakibi)
            {
                return true;
            }
            if (GlobalDegiskenler.TezgahSalonID <= 0)
            {
                return true;
            }
            if (tipi == "Tezgah" && !GlobalDegiskenler.TezgahtarGirisi)
            {
                return true;
            }
            GarsonGiris garsongiris = new GarsonGiris("Tezgahtar");
            if (garsongiris.ShowDialog() == DialogResult.OK)
            {
                this.garsonID = garsongiris.GarsonID;
                this.lookUpEdit1.EditValueChanged -= lookUpEdit1_EditValueChanged;
                lookUpEdit1.EditValue = Convert.ToInt64(garsonID);
                this.lookUpEdit1.EditValueChanged += lookUpEdit1_EditValueChanged;
                return true;
            }
            return false;
        }
    }
}
