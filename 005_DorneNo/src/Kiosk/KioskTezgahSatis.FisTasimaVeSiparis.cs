/*
 * Event handlers for the kiosk counter-sales form. They cover linking scale tickets to the open
 * receipt, moving receipt lines to another table or service, adding weighed products with
 * packaging, turning a saved order into a sale, and showing or editing a product's price levels.
 * The handlers share the form's state: fisID (the open receipt, -1 or 0 when none), _urunID and
 * _toplamMiktar for the weighing panel, masaID, tipi and garsonID for the current table, and
 * siparisEkrani for the single order window. Most handlers write straight to the database and then
 * call yenile() so the grids reload from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DorneNo.Tanimlamalar;
using SolviRo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Security;
using DorneNo.Controls;
using DevExpress.XtraReports.Parameters;
using System.ServiceProcess;
using IxriRio;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Timers;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Base;
using System.ServiceModel;
using DevExpress.XtraPivotGrid;

namespace DorneNo.Kiosk
{
    public partial class KioskTezgahSatis : XtraForm
    {



        /// <summary>
        /// Links the selected scale ticket to the open receipt, then either builds receipt lines
        /// from it or re-points the sales lines it already fed to the open receipt.
        /// </summary>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With no ticket row selected, nothing happens.
            if (teraziFisleriBindingSource.Count <= 0) return;
            if (teraziFisleriBindingSource.CurrencyManager.Current == null) return;
            DataRowView satir = (DataRowView)teraziFisleriBindingSource.CurrencyManager.Current;
            // A receipt must be open, because its fisID is written into the ticket tables.
            if (fisID <= 0)
            {
                MesajKutusu.Goster("ÖNCE BİR FİŞ SEÇİN!");
                return;
            }
            // Claims the scale ticket for the open receipt. The fisID filter matches only the
            // link the grid row shows (0 for an unlinked ticket), so a link made elsewhere in the
            // meantime is left in place.
            teraziBaglanti.TekDeger("UPDATE UCGE_HEADERS SET fisID = " + fisID.ToString() + " " +
                "WHERE TICKET_NO = " + satir["ticketNo"].ToString() + " AND fisID = " + (Convert.ToInt64(satir["fisID"]) > 0 ? satir["fisID"].ToString() : "0"), null);

            // Details get the same receipt ID and the same fisID guard as the header, so
            // header and detail rows of one ticket point to one receipt.
            teraziBaglanti.TekDeger("UPDATE UCGE_DETAILS SET fisID = " + fisID.ToString() + " " +
                "WHERE TICKET_NO = " + satir["ticketNo"].ToString() + " AND fisID = " + (Convert.ToInt64(satir["fisID"]) > 0 ? satir["fisID"].ToString() : "0"), null);

            // A ticket without a receipt gets its lines created through fisyap. One that belonged
            // to another receipt has that receipt's sales lines moved over to the open fisID.
            if (Convert.ToInt64(satir["fisID"]) <= 0)
                fisyap(satir);
            else
                Genel.baglanti.TekDeger("UPDATE frGunlukTezgahSatis SET fisID = " + fisID.ToString() + " WHERE fisID = " + satir["fisID"].ToString() + " ", null);
            // Keeps the bound row in step with the database, so the next click's fisID filters
            // match the stored link.
            satir.Row["fisID"] = fisID;

            yenile();
        }

        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            IptallerForm listeForm = new IptallerForm();
            listeForm.ShowDialog();
        }

        /// <summary>
        /// Moves the lines of the open receipt to another table or service type, either all of them
        /// or only those marked in the dialog.
        /// </summary>
        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Permission 916 with read access is needed; otherwise nothing happens.
            if (!Yetkilendirme.YetkiSor(916, YetkiTipi.Okuma))
                return;

            KioskMasaTasimaForm frm = new KioskMasaTasimaForm(-1, -1, fisID);
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            // ids holds the lines marked kapali in the dialog. tumu stays true only if every line
            // was marked. For example, 3 lines with 2 marked give ids of 2 and tumu false, which
            // is a partial move.
            List<long> ids = new List<long>();
            bool tumu = true;

            foreach (DataRow r in frm.kioskTezgahSatisDataSet.frTezgahSatis.Rows)
            {
                if (!Convert.ToBoolean(r["kapali"]))
                {
                    tumu = false;
                    continue;
                }

                ids.Add(Convert.ToInt64(r["ID"]));
            }

            // With nothing marked, the move is refused with an error.
            if (ids.Count <= 0)
            {
                MesajKutusu.Goster("Seçtiğiniz masa'da fiş açılmamış yada hiç ürün seçilmemiş.", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            long masa_id = -1;

            // For a "Masa" target, reads the receipt already open on that table. A positive value
            // means the lines must be merged into it rather than moved.
            if (frm.Tipi == "Masa")
                masa_id = Convert.ToInt64(Genel.baglantiPOS.TekDeger("SELECT fisID FROM frMasa WHERE    ID = " + frm.YeniMasaID.ToString() + " ", null));

            if (masa_id > 0)
            {
                // A false result from the merge ends the handler before the source table or the
                // form is touched.
                if (KioskMasaTakibi.masa_birlestir(ids, masa_id, frm.YeniMasaID) == false)
                    return;
            }
            else
            {
                // Moving every line keeps the same receipt. Only its type and table change, and
                // the table records are then updated from the old to the new table.
                if (tumu)
                {
                    Genel.baglantiPOS.Kaydet("UPDATE frGunlukTezgahSatis SET tipi = @tipi" +
                         ", masaID = " + frm.YeniMasaID.ToString() + " WHERE fisID = " + frm.FisID.ToString(), new[]
                         {
                             Genel.baglanti.SetParameter("@tipi", SqlDbType.NVarChar, frm.Tipi)
                         });

                    KioskMasaTakibi.MasaGuncelle(frm.FisID, frm.EskiMasaID, frm.YeniMasaID);
                }
                else
                {
                    // A partial move puts the marked lines under a fresh receipt ID, so the lines
                    // left behind keep the old receipt.
                    long fis_ID = YeniFisID();

                    for (int i = 0; i < ids.Count; i++)
                    {
                        Genel.baglantiPOS.Kaydet("UPDATE frGunlukTezgahSatis SET    tipi = @tipi,    fisID = " + fis_ID.ToString() + ", " +
                            "   masaID =  " + frm.YeniMasaID.ToString() + " WHERE ID = " + ids[i].ToString(), new[]
                            {
                                Genel.baglanti.SetParameter("@tipi", SqlDbType.NVarChar, frm.Tipi)
                            });
                    }

                    // The waiter (null read as 0) and the transaction time come from the newest
                    // line (highest ID) of the new receipt, and are passed to MASA_GUNCELLE for
                    // the target table.
                    DataTable dt = new DataTable();
                    Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT TOP 1 ISNULL(garsonID, 0) AS garsonID, islemTarihi FROM frGunlukTezgahSatis " +
                        "WHERE fisID = " + fis_ID.ToString() + " ORDER BY ID DESC", null);

                    if (dt.Rows.Count > 0)
                    {
                        Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new[]
                        {

                            Genel.baglanti.SetParameter("@MASAID",SqlDbType.BigInt, frm.YeniMasaID),
                            Genel.baglanti.SetParameter("@GARSONID",SqlDbType.BigInt, Convert.ToInt64(dt.Rows[0]["garsonID"])),
                            Genel.baglanti.SetParameter("@FISID",SqlDbType.BigInt, fis_ID),
                            Genel.baglanti.SetParameter("@ISLEMTARIHI",SqlDbType.DateTime,Convert.ToDateTime(dt.Rows[0]["islemTarihi"]))
                        }, true);
                    }
                }
            }

            // The source table is released only when all lines left it and a table is known.
            if ((masaID > 0) & tumu)
            {
                bool masa_yenile = true;

                // A "Servis" table is released only if it has no open lines left in the daily
                // sales table. Another receipt there keeps it occupied.
                if (tipi == "Servis")
                {
                    int sayi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) " +
                        "FROM fr" + gunluk + "TezgahSatis " +
                        "WHERE masaID = " + masaID.ToString() + " AND kapali = 0", null));
                    masa_yenile = sayi <= 0;
                }

                if (masa_yenile)
                {
                    // MASA_GUNCELLE with FISID 0 marks the source table as having no receipt.
                    Genel.baglantiPOS.Kaydet("MASA_GUNCELLE", new[]
                    {

                        Genel.baglanti.SetParameter("@MASAID",SqlDbType.BigInt, masaID),
                        Genel.baglanti.SetParameter("@GARSONID",SqlDbType.BigInt, garsonID),
                        Genel.baglanti.SetParameter("@FISID",SqlDbType.BigInt, 0),
                        Genel.baglanti.SetParameter("@ISLEMTARIHI",SqlDbType.DateTime,fisTarihi),
                    }, true);

                    MasaYenile();
                }
            }

            // After a full move the form drops the receipt: scale info is cleared, fisID goes to
            // -1 before fisKapat, and the scale list is reloaded. A partial move keeps the receipt
            // open and only reloads.
            if (tumu)
            {
                terazi_bilgi_sil(false);
                fisID = -1;
                fisKapat(false);
                terazi_bilgi_yenile();
            }
            else
            {
                yenile();
            }
        }

        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            MusteriBakiye mb = new MusteriBakiye();
            mb.ShowPreview();
        }

        private void barButtonItem7_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            barButtonItem25_ItemClick(null, null);
        }

        /// <summary>
        /// Colours are set for every cell first, so only ticket rows linked to the open receipt
        /// turn light green. With no receipt open, none do.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            e.Appearance.BackColor = Color.White;
            e.Appearance.ForeColor = Color.Black;
            if (fisID > 0)
            {
                if (Convert.ToInt64(gridView2.GetRowCellValue(e.RowHandle, "fisID")) == fisID)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// FisAc runs before the note dialog, so the dialog gets the fisID as it stands after that
        /// call.
        /// </summary>
        private void barButtonItem12_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            FisAc();
            KioskNot kn = new KioskNot(true, false);
            kn.FisID = fisID;
            kn.ShowDialog();
        }

        private void simpleButton20_Click(object sender, EventArgs e)
        {
            teraziekle(true);
        }

        private void simpleButton22_Click(object sender, EventArgs e)
        {
            teraziekle(false);
        }

        /// <summary>
        /// Adds the weighed product from the weighing panel. net true subtracts the packaging tare.
        /// The packaging count sets how many identical lines are added.
        /// </summary>
        void teraziekle(bool net)
        {
            // With no product on the panel (_urunID 0 after ambalaj_temizle), nothing is added.
            if (_urunID <= 0)
                return;

            decimal hesaplanacak_miktar = 0;
            decimal dara = 0;
            try
            {
                // Unreadable labels end the method with no line added and the total unchanged.
                dara = Convert.ToDecimal(lblDara.Text);
                hesaplanacak_miktar = Convert.ToDecimal(lblMiktar.Text);
                // The tare is subtracted only when packaging is chosen (lblDara.Tag set). For
                // example, 1.250 on the scale with 0.050 tare gives 1.200.
                if (net)
                    if (lblDara.Tag != null)
                        hesaplanacak_miktar -= Convert.ToDecimal(lblDara.Text);
            }
            catch (Exception)
            {
                return;
            }

            bool ambalaj_ayni = false;

            // Each pass adds one product line with the same quantity. A count of 3 gives three
            // lines.
            for (int i = 0; i < Convert.ToInt32(txtAmbalajMiktari.Text); i++)
            {
                if (_urunID > 0)
                {
                    long id = urunGetir(0, _urunID, lblUrunAdi.Text, lblBirim.Text, hesaplanacak_miktar, Convert.ToDecimal(lblFiyat.Text), 0, true, 0);
                    if (AmbalajTest())
                    {

                        if (lblDara.Tag != null)
                        {
                            // In gross mode, once the running total is above zero, no further
                            // packaging line is added and no tare is counted. The flag stays set
                            // for the remaining passes.
                            if (net == false && _toplamMiktar > 0) { ambalaj_ayni = true; dara = 0; }

                            if (!ambalaj_ayni)
                            {
                                UrunButton urn = (UrunButton)lblDara.Tag;
                                if (urn.ID > 0)
                                {
                                    // The packaging's own tare counts only in net mode. In gross
                                    // mode the scale reading already includes it.
                                    dara = net ? urn.Dara : 0;

                                    // A packaging line of quantity 1 and price 0 is added and then
                                    // tied to its product line through ambalajID.
                                    long ambalaj_id = urunGetir(0, urn.ID, urn.Yazi, urn.Birim, 1, 0, 0, true, 0);
                                    if (ambalaj_id > 0)
                                    {
                                        Genel.baglanti.TekDeger("UPDATE fr" + gunluk + "TezgahSatis SET ambalajID = " + ambalaj_id.ToString() + " WHERE ID = " + id.ToString() + "", null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The running total grows once per call, not per pass. For example, net 1.200 plus a
            // 0.050 tare adds 1.250.
            _toplamMiktar += hesaplanacak_miktar + dara;

            yenile();

            // ekleme is true only while the panel is cleared and the count is set back to 1.
            ekleme = true;
            ambalaj_temizle();
            txtAmbalajMiktari.Text = "1";
            ekleme = false;
        }


        /// <summary>
        /// Empties the weighing panel. _urunID 0 makes teraziekle do nothing, and a null
        /// lblDara.Tag means no packaging is chosen.
        /// </summary>
        void ambalaj_temizle()
        {

            _urunID = 0;
            lblUrunAdi.Text = "";
            lblFiyat.Text = "0";
            lblMiktar.Text = "0";
            lblTutar.Text = "0";
            lblDara.Text = "0";
            lblAmbalaj.Text = "AMBALAJ YOK";

            lblDara.Tag = null;
        }

        /// <summary>
        /// For groups by product name, the group text shows the name and a unit price taken from
        /// the last visible data row with that name, rounded to 3 places.
        /// </summary>
        private void gridView1_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            if (info.Column.FieldName == "urunAdi")
            {
                string data = info.EditValue.ToString();
                decimal birimFiyat = 0;
                decimal Toplammiktar = 0;
                decimal Toplamtutar = 0;
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (!gridView1.IsGroupRow(i))
                    {
                        if (gridView1.GetRowCellValue(i, "urunAdi") != null)
                        {
                            if (gridView1.GetRowCellValue(i, "urunAdi").ToString() == data)
                            {
                                birimFiyat = Convert.ToDecimal(gridView1.GetRowCellValue(i, "birimFiyat"));
                                Toplammiktar += Convert.ToDecimal(gridView1.GetRowCellValue(i, "miktar"));
                                Toplamtutar += Convert.ToDecimal(gridView1.GetRowCellValue(i, "tutar"));
                            }
                        }
                    }
                }
                info.GroupText = data + "\tFiyat:" + Fonksiyonlar.Yuvarla(birimFiyat, 3);
            }
        }

        /// <summary>
        /// Clears the running weighed total that teraziekle adds to and textEdit1_TextChanged
        /// subtracts in cumulative mode.
        /// </summary>
        private void simpleButton21_Click(object sender, EventArgs e)
        {
            _toplamMiktar = 0;
            lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(_toplamMiktar, 3);
        }

        /// <summary>
        /// Opens the finished-products window only when the field holds no instance.
        /// </summary>
        private void barButtonItem13_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (bitenUrunler != null) return;
            bitenUrunler = new BitenUrunler();
            bitenUrunler.Show();
            bitenUrunler.FormClosed += new FormClosedEventHandler(bitenUrunler_FormClosed);
        }

        /// <summary>
        /// Stores the customer-display setting as "1" or "0" and shows or hides that display to
        /// match.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(barEditItem1.EditValue))
            {

                AyarlariKaydet.AyarYaz("2EkranAc", "1");
                // With a second monitor, the display fills it borderless and maximised. Otherwise
                // it opens as a normal window on the current screen.
                if (Screen.AllScreens.Length > 1)
                {
                    Rectangle bounds = Screen.AllScreens[1].Bounds;
                    musteriEkrani.SetBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);

                    musteriEkrani.StartPosition = FormStartPosition.Manual;
                    musteriEkrani.FormBorderStyle = FormBorderStyle.None;
                    musteriEkrani.Show();
                    musteriEkrani.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    musteriEkrani.Show();
                }
                musteriEkrani.Aktif = true;
            }

            else

            {
                AyarlariKaydet.AyarYaz("2EkranAc", "0");
                musteriEkrani.Aktif = false;
                musteriEkrani.Hide();
            }
        }

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmMusteriEkstre frm = new DorneNo.Tanimlamalar.frmMusteriEkstre(7, musteriID, musteriUnvani, "POS Müşterisi");
            frm.ShowDialog();
        }

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
            DepozitoForm frm = new DepozitoForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Starts a new order for a chosen customer. This is refused while a receipt is open, and
        /// the order window opens only when none is already open.
        /// </summary>
        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (fisID > 0)
            {
                MesajKutusu.Goster("FİŞ AÇIKKEN BU İŞLEM YAPILAMAZ!");
                return;
            }

            KioskMusteriSec frm = new KioskMusteriSec();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (siparisEkrani != null) return;
                siparisEkrani = new frmSiparisEkrani();
                siparisEkrani.TopMost = true;
                siparisEkrani.StartPosition = FormStartPosition.Manual;
                siparisEkrani.FormBorderStyle = FormBorderStyle.Sizable;
                siparisEkrani.Left = 0;
                siparisEkrani.Top = 0;
                // The order window sits at the top-left corner, as tall as the form's split area,
                // and stays on top.
                siparisEkrani.Height = splitContainer1.Height;

                siparisEkrani.MusteriID = frm.ID;
                siparisEkrani.Show();

                siparisEkrani.FormClosed += new FormClosedEventHandler(siparisEkrani_FormClosed);
            }
        }

        /// <summary>
        /// Clearing the reference lets the order handlers open a new order window.
        /// </summary>
        private void siparisEkrani_FormClosed(object sender, EventArgs e)
        {
            if (siparisEkrani != null)
            {
                siparisEkrani = null;
            }
        }

        /// <summary>
        /// Opens the order list. OK opens the chosen order for editing, and Yes turns it into a
        /// sale.
        /// </summary>
        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (fisID > 0)
            {
                MesajKutusu.Goster("FİŞ AÇIKKEN BU İŞLEM YAPILAMAZ!");
                return;
            }

            if (siparisEkrani != null) return;
            frmSiparisListesi frm = new frmSiparisListesi();

            DialogResult r = frm.ShowDialog();
            if (r == DialogResult.OK)
            {

                siparisEkrani = new frmSiparisEkrani();
                siparisEkrani.TopMost = true;
                siparisEkrani.StartPosition = FormStartPosition.Manual;
                siparisEkrani.FormBorderStyle = FormBorderStyle.Sizable;
                siparisEkrani.Left = 0;
                siparisEkrani.Top = 0;
                siparisEkrani.Height = splitContainer1.Height;
                siparisEkrani.MusteriID = frm.MusteriID;
                siparisEkrani.FisID = frm.FisID;
                siparisEkrani.Show();

                siparisEkrani.FormClosed += new FormClosedEventHandler(siparisEkrani_FormClosed);
            }
            else if (r == System.Windows.Forms.DialogResult.Yes)
            {
                SiparisDonustur(frm.FisID);
            }
        }

        /// <summary>
        /// Turns a saved order into lines and payments on the current sale. It returns true only
        /// when every step finished, and false if the user declines or any step throws.
        /// </summary>
        public bool SiparisDonustur(Int64 siparisFisID)
        {
            try
            {
                if (MesajKutusu.Goster("Siparişi satış fişine dönüştürmek istediğinize eminmisiniz?", "Önemli!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;


                DataTable dt = new DataTable();
                Genel.baglanti.dtVeriDoldur(dt, "SELECT * FROM frTezgahSiparis WHERE fisID = " + siparisFisID.ToString(), null);

                foreach (DataRow dr in dt.Rows)
                {
                    // Each order line is added through urunGetir with -1 as the first argument.
                    // musteriID ends up as the customer of the last line, and an order without
                    // lines leaves it unchanged.
                    urunGetir(-1, Convert.ToInt64(dr["urunID"]), dr["urunAdi"].ToString(), dr["birim"].ToString(), Convert.ToDecimal(dr["miktar"]), Convert.ToDecimal(dr["birimFiyat"]), 0, false, 0);
                    musteriID = Convert.ToInt64(dr["musteriID"]);
                }

                if (musteriID > 0)
                {
                    musteri_ac();
                }

                DataTable dt2 = new DataTable();
                //Siparişin kasa hareketleri getiriliyor ve farklı kasa hareketi tablosuna kaydediyor
                Genel.baglanti.dtVeriDoldur(dt2, "SELECT * FROM frKasaHareketleri WHERE tezgahSiparisFisID = " + siparisFisID.ToString(), null);
                foreach (DataRow dr in dt2.Rows)
                {
                    // Card payments go in as card payments with their recorded till. Every other
                    // payment type goes in as cash to "Nakit".
                    if (dr["khIslemTuru"].ToString() == "Kredi Kartı")
                    {
                        para_ekle(Convert.ToDecimal(dr["khIslemTutari"]), dr["khAciklama"].ToString(), ParaTipi.KrediKarti);
                        odeme(ParaTipi.KrediKarti, dr["khKasa"].ToString(), dr["khAciklama"].ToString());
                    }
                    else
                    {
                        para_ekle(Convert.ToDecimal(dr["khIslemTutari"]), dr["khAciklama"].ToString(), ParaTipi.NakitTL);
                        odeme(ParaTipi.NakitTL, "Nakit", dr["khAciklama"].ToString());
                    }
                }

                // One batch deletes the order's till movements (they now live on the sale) and
                // marks the order closed.
                Genel.baglanti.TekDeger("DELETE FROM frKasaHareketleri WHERE tezgahSiparisFisID = " + siparisFisID.ToString() +
                    " UPDATE frTezgahSiparis SET kapali = 1 WHERE fisID = " + siparisFisID.ToString(), null);

                yenile();
            }
            catch (Exception exc)
            {
                MesajKutusu.Goster(exc.ToString());
                return false;
            }
            return true;
        }

        private void txtAmbalajMiktari_Click(object sender, EventArgs e)
        {
            // The on-screen keypad sets the packaging count that drives teraziekle's loop.
            txtAmbalajMiktari.Text = Numerik_Klavye.Goster(Genel.Dil == "TR" ? "Miktar girin:" : "Enter Quantity", txtAmbalajMiktari.Text, false, .9, Fonksiyonlar.ByteToResim(Fonksiyonlar.ResimYok), Genel.DecimalChar.ToString());
        }

        /// <summary>
        /// Shows the live reading as the quantity for the chosen product. Nothing happens while no
        /// product is on the panel.
        /// </summary>
        private void textEdit1_TextChanged(object sender, EventArgs e)
        {
            if (lblUrunAdi.Text == "") return;

            decimal mikt = 0;
            try
            {
                mikt = Convert.ToDecimal(textEdit1.Text);
                // In cumulative mode the running total is subtracted, so a reading of 3.500 with
                // 2.000 already added gives 1.500. Negatives are clamped to 0.
                if (checkButton2.Checked) mikt -= _toplamMiktar;
                if (mikt < 0) mikt = 0;

                lblMiktar.Text = Fonksiyonlar.Yuvarla(mikt, 3);
                lblToplamMiktar.Text = Fonksiyonlar.Yuvarla(_toplamMiktar + mikt, 3);
            }
            catch (Exception)
            {
                // An unreadable reading blanks the quantity, so teraziekle then fails to parse it
                // and adds nothing.
                lblMiktar.Text = "";
            }
        }

        private void simpleButton23_Click(object sender, EventArgs e)
        {
            ambalaj_temizle();
        }

        /// <summary>
        /// Clicking a unit-price cell loads the product's five price levels into the popup, each
        /// labelled from its lblFiyat1..5 setting, and shows the popup at the cursor.
        /// </summary>
        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gridView1.CalcHitInfo(e.Location);

            try
            {
                if (info.RowHandle >= 0)
                {
                    if (info.Column.FieldName == "birimFiyat")
                    {
                        // Skipped under the transfer service or without permission 912. Any
                        // exception here ends the click silently with no popup.
                        if (Genel.TransferServisi) return;
                        if (!Yetkilendirme.YetkiSor(912, YetkiTipi.Okuma)) return;
                        kioskTezgahSatisDataSet1.fiyatlar.Rows.Clear();
                        foreach (DataRow dr in fiyatdt.Rows)
                        {
                            if (dr["urunID"].ToString() == gridView1.GetRowCellValue(info.RowHandle, "urunID").ToString())
                            {
                                for (int i = 1; i <= 5; i++)
                                {
                                    DataRow newdr = kioskTezgahSatisDataSet1.fiyatlar.NewRow();
                                    newdr["no"] = i;
                                    newdr["tipi"] = frmParametreler.SabitOku("lblFiyat" + i.ToString());
                                    newdr["fiyat"] = dr["fiyat" + i.ToString()];
                                    kioskTezgahSatisDataSet1.fiyatlar.Rows.Add(newdr);
                                }
                                break;
                            }
                        }
                        popupControlContainer1.ShowPopup(e.Location);
                    }
                }
            }
            catch (Exception) { }
        }

        private void simpleButton25_Click(object sender, EventArgs e)
        {
            popupControlContainer1.HidePopup();
        }

        /// <summary>
        /// Reprices the focused line with the price level chosen in the popup. A price of zero or
        /// less needs a yes first.
        /// </summary>
        private void simpleButton24_Click(object sender, EventArgs e)
        {
            if (fiyatlarBindingSource.Count <= 0) return;
            if (fiyatlarBindingSource.CurrencyManager.Current == null) return;
            DataRowView fiyat_rw = (DataRowView)fiyatlarBindingSource.CurrencyManager.Current;
            if (Convert.ToDecimal(fiyat_rw["fiyat"]) <= 0)
            {
                if (MesajKutusu.Goster("Seçtiğiniz fiyat 0 veya 0'ın altında, devam etmek istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;

            }
            // The line's own ID is passed with its current quantity and discount, so only the
            // price changes.
            urunGetir(Convert.ToInt64(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID")), Convert.ToInt64(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "urunID")), gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "urunAdi").ToString(), gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "birim").ToString(), Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "miktar")), Convert.ToDecimal(fiyat_rw["fiyat"]), Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "iskontoOrani")), false, 0);
            yenile();
            popupControlContainer1.HidePopup();
        }

        /// <summary>
        /// Saves a new price for the chosen price level. It is written to the product, the branch
        /// price table and the picture record for the line's unit.
        /// </summary>
        private void repositoryItemButtonEdit5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bindingSourceTezgahSatis.Count <= 0) return;
            if (bindingSourceTezgahSatis.CurrencyManager.Current == null) return;
            DataRowView rw = (DataRowView)bindingSourceTezgahSatis.CurrencyManager.Current;

            if (fiyatlarBindingSource.Count <= 0) return;
            if (fiyatlarBindingSource.CurrencyManager.Current == null) return;
            DataRowView fiyat_rw = (DataRowView)fiyatlarBindingSource.CurrencyManager.Current;
            popupControlContainer1.HidePopup();
            decimal fiyat = 0;
            // A cancelled or unreadable keypad entry leaves every price unchanged.
            try
            {
                fiyat = Convert.ToDecimal(Numerik_Klavye.Goster(Genel.Dil == "TR" ? "Fiyat girin:" : "Enter Price", Fonksiyonlar.Yuvarla(fiyat_rw["fiyat"], 3), false, .9, Fonksiyonlar.ByteToResim(Fonksiyonlar.ResimYok), Genel.DecimalChar.ToString()));
            }
            catch (Exception exc)
            {
                exc.ToString();
                return;
            }

            // The level number is the popup row's position plus one. Level 1 is stored in
            // perakendeFiyati, and level 3 in fiyat3.
            int kolon = fiyatlarBindingSource.IndexOf(fiyat_rw) + 1;

            Genel.baglanti.TekDeger("UPDATE frUrun SET " + (kolon == 1 ? "perakendeFiyati" : "fiyat" + kolon.ToString()) + " = @fiyat WHERE urunID = " + rw["urunID"].ToString() + " " +
            "UPDATE frFiyat SET fiyat" + kolon.ToString() + " = @fiyat WHERE urunID = " + rw["urunID"].ToString() + " AND subeKodu = @subeKodu " +
            "UPDATE frResim SET fiyat = @fiyat WHERE baglantiTipi = 1 AND baglantiID = " + rw["urunID"].ToString() + " AND birim = @birim ",
            new[] 
            {
                Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, fiyat),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@birim", SqlDbType.NVarChar, rw["birim"].ToString())
            });
            MesajKutusu.Goster("Fiyat değişikliklerinin aktif olması için programın ana menüsüne dönerek tekrar POS Satış ekranın dönüş yapmanız gerekmektedir.", "Önemli Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Previews the POS report for the login date and this POS till.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e)
        {
            POSRaporuUltraInce posrapor = new POSRaporuUltraInce(GlobalDegiskenler.logindatetime.Value.Date, GlobalDegiskenler.POSKasa, "", 0);
            posrapor.ShowPreview();
        }

        /// <summary>
        /// Same report scope as barButtonItem22_ItemClick, in the per-product version.
        /// </summary>
        private void barButtonItem23_ItemClick(object sender, ItemClickEventArgs e)
        {
            POSRaporuUltraInceUrunlu posrapor = new POSRaporuUltraInceUrunlu(GlobalDegiskenler.logindatetime.Value.Date, GlobalDegiskenler.POSKasa, "", 0);
            posrapor.ShowPreview();
        }

        private void barButtonItem24_ItemClick(object sender, ItemClickEventArgs e)
        {
            PaketServisRaporu frm = new PaketServisRaporu();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens fkmProduct with the current cashier, waiter, table, customer and type. Values
        /// still at -1 are filled first.
        /// </summary>
        private void barButtonZalderio_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (kasiyerID == -1)
            {
                kasiyerID = kasiyer_ID();
            }

            if (tipi == "Masa")
            {
                // For a table sale, a missing table or waiter is read from the first sale line,
                // falling back to -1 when the field is null. The form's data set must then hold at
                // least one line.
                if (masaID == -1)
                {
                    masaID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["masaID"], -1));
                }
                if (garsonID == -1)
                {
                    garsonID = Convert.ToInt64(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet1.frTezgahSatis.Rows[0]["garsonID"], -1));
                }
            }

            fkmProduct f1 = new fkmProduct();
            f1.kasiyerID = kasiyerID;
            f1.garsonID = garsonID;
            f1.masaID = masaID;
            f1.musteriID = musteriID;
            f1.tipi = tipi;
            f1.ShowDialog();
        }
    }
}
