/*
 * Event handlers for the main menu form, most of which build a new form instance on each click.
 * Each new form is either passed to Tek_Ac, sometimes with an extra integer, or shown modally with
 * ShowDialog, which blocks the menu until it closes. Some handlers read shared settings at click
 * time: GlobalDegiskenler.Master gates the design and balance table screens, and
 * SolviRo.Genel.DepoKodu and GlobalDegiskenler.ESevkiyatPOSMusterisi feed constructor arguments. A
 * few do more than open a form: clear menu tables after confirmation, start external programs, run
 * a POS day transfer or build a daily report from a parameter dialog. Two fields hold state across
 * clicks: beniKapat, which FormClosing uses to ask for exit confirmation only once, and ihf, the
 * reused news window.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.Media;
using DevExpress.XtraBars.Docking;
using System.Resources;
using DevExpress.XtraBars;
using SolviRo;
using SolviRo.FKMClasslar;
using DorneNo.FKMRaporlar;
using SolviRo.ClassFKMBagalantiServis;
using System.IO;
using System.Data.SqlClient;
using DevExpress.XtraSplashScreen;
using DorneNo.Tanimlamalar;
using DorneNo.Kiosk;
using System.ServiceProcess;
using System.ServiceModel;
using System.Security.Policy;
using DorneNo.ResmiIslemler;
using DorneNo.Kontrol;
using IxriRio;
using AxcidvbLib;
using CreateXML;
using DorneNo.GelenIrsaliyeFatura;
using System.Diagnostics.CodeAnalysis;
using DorneNo.SatisSevkiyatTransfer;
using System.Drawing;

namespace DorneNo
{
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Exit guard read by frmAnaMenu_FormClosing. It is false until the user confirms exit
        /// there. Once it is true, later FormClosing events close without asking again.
        /// </summary>
        bool beniKapat = false;

        private void barButtonItem197_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new transfer form is created on every click, with empty text, zero and false.
            // barButtonItem199 opens the same class with the last argument true.
            frmSubeTransfer frm = new frmSubeTransfer("", 0, "", false);
            Tek_Ac(frm);
        }

        private void barButtonItem198_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSubeTransferKabul frm = new frmSubeTransferKabul("");
            Tek_Ac(frm);
        }

        private void barButtonItem199_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSubeTransfer frm = new frmSubeTransfer("", 0, "", true);
            // Differs from barButtonItem197 in the final constructor argument (true) and in
            // passing 1 as the extra Tek_Ac argument.
            Tek_Ac(frm, 1);
        }

        private void barButtonItem200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmResimTransfer frm = new frmResimTransfer();
            // Shown modally, so the menu waits here until the dialog closes; the instance is not
            // stored anywhere afterwards.
            frm.ShowDialog();
        }

        private void barButtonItem201_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shown modally, like the other settings and utility dialogs in this file; no field
            // keeps a reference to it.
            DorneNo.Kiosk.frmTezgahToplamGuncelle frm = new DorneNo.Kiosk.frmTezgahToplamGuncelle();
            frm.ShowDialog();
        }

        private void cid_test_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem203_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmSubeTransferRaporu frm = new DorneNo.FKMRaporlar.frmSubeTransferRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem202_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Opens the branch product selection with "U"; barButtonItem204 opens the same class
            // with "M".
            DorneNo.UretimIslemleri.frmSubeUrunleriniSec frm = new DorneNo.UretimIslemleri.frmSubeUrunleriniSec("U");
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void barButtonItem204_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.UretimIslemleri.frmSubeUrunleriniSec frm = new DorneNo.UretimIslemleri.frmSubeUrunleriniSec("M");
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void barButtonItem205_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The two tahsilat report entries share a class: this one passes false with Tek_Ac
            // argument 1, and barButtonItem206 passes true with argument 2.
            DorneNo.FKMRaporlar.frmTahsilatRaporu frm = new DorneNo.FKMRaporlar.frmTahsilatRaporu(1, false);
            Tek_Ac(frm,1);
        }

        private void barButtonItem206_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmTahsilatRaporu frm = new DorneNo.FKMRaporlar.frmTahsilatRaporu(1, true);
            Tek_Ac(frm, 2);
        }

        private void barButtonItem209_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.UrunSatisToplamlariRaporu frm = new DorneNo.FKMRaporlar.UrunSatisToplamlariRaporu();
            Tek_Ac(frm);
        }


        private void barButtonItem210_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmSiparisler frm = new DorneNo.FKMRaporlar.frmSiparisler();
            Tek_Ac(frm);
        }


        private void barButtonItem212_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Settings dialog is shown modally and its result is not checked, so closing it in any
            // way returns control to the menu.
            SolviRo.GWPSettings frm = new SolviRo.GWPSettings();
            frm.ShowDialog();
        }

        private void barButtonItem213_ItemClick(object sender, ItemClickEventArgs e)
        {
            SolviRo.MobilDevSettings frm = new SolviRo.MobilDevSettings();
            frm.ShowDialog();
        }

        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
            DorneNo.Kiosk.KioskDepoTransferi frm = new DorneNo.Kiosk.KioskDepoTransferi();
            frm.ShowDialog();
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            DorneNo.SatisSevkiyatTransfer.frmSevkiyatListesi frm = new DorneNo.SatisSevkiyatTransfer.frmSevkiyatListesi(1);
            Tek_Ac(frm);
        }

        private void barButtonItem215_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.GelenIrsaliyeFatura.frmAlimSiparis frm = new DorneNo.GelenIrsaliyeFatura.frmAlimSiparis();
            Tek_Ac(frm);
        }

        private void barButtonItem216_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem217_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem218_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both this menu item and simpleButton8 open the same synchronization dialog modally,
            // each time as a new instance.
            frmSubeSenkronizasyonu frm = new frmSubeSenkronizasyonu();
            frm.ShowDialog();
        }

        private void barButtonItem219_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            frmSubeSenkronizasyonu frm = new frmSubeSenkronizasyonu();
            frm.ShowDialog();
        }

        private void barButtonItem214_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmFaturaKesilmemisler frm = new DorneNo.FKMRaporlar.frmFaturaKesilmemisler();
            Tek_Ac(frm);
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // The constructor argument is chosen at click time: with
            // GlobalDegiskenler.ESevkiyatPOSMusterisi true the list opens with 7, otherwise with
            // 1. The 1 case matches what simpleButton7 always passes.
            DorneNo.SatisSevkiyatTransfer.frmSevkiyatListesi frm = new DorneNo.SatisSevkiyatTransfer.frmSevkiyatListesi(GlobalDegiskenler.ESevkiyatPOSMusterisi?7:1);
            Tek_Ac(frm);
        }

        private void barButtonItem220_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts an external program by relative file name with default StartInfo settings. If
            // it cannot be found, Process.Start throws, and no handler here catches that, so the
            // exception leaves this method.
            Process proc = new Process();
            proc.StartInfo.FileName = "BELDENO_BAGLANTI(T).exe";
            proc.Start();
        }

        private void barButtonItem221_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.ResmiIslemler.frmSatinAlmaRaporu frm = new DorneNo.ResmiIslemler.frmSatinAlmaRaporu();
            Tek_Ac(frm);
        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            frmUretimYeni frm = new frmUretimYeni();
            Tek_Ac(frm);
        }

        private void barButtonItem222_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSerbestIrsaliyeGirisi frm = new frmSerbestIrsaliyeGirisi();
            Tek_Ac(frm);
        }

        private void barButtonItem223_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The date shown is the last write time of DorneNo.exe in the startup folder, read
            // from the file system. A copied or reinstalled file therefore reports the copy time.
            DateTime dt = System.IO.File.GetLastWriteTime(Application.StartupPath + "\\DorneNo.exe"); ;
            // The Master and non-Master messages differ only by the two trailing line breaks added
            // for Master users.
            if (GlobalDegiskenler.Master)
            {
                MesajKutusu.Goster("Exe oluşturma tarihi:\r\n" + dt.ToString() + Environment.NewLine + Environment.NewLine);
            }
            else
            {
                MesajKutusu.Goster("Exe oluşturma tarihi:\r\n" + dt.ToString());
            }
        }

        private void barButtonItem224_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same turnover report class serves both branches ("Şube") and dealers ("Bayi", in
            // barButtonItem226), chosen by the constructor string.
            DorneNo.FKMRaporlar.frmCiroRaporu frm = new DorneNo.FKMRaporlar.frmCiroRaporu("Şube");
            frm.ShowDialog();
        }

        private void barButtonItem225_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem226_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmCiroRaporu frm = new DorneNo.FKMRaporlar.frmCiroRaporu("Bayi");
            frm.ShowDialog();
        }

        private void barButtonItem229_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void barButtonItem230_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem231_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.POSBakiye frm = new DorneNo.FKMRaporlar.POSBakiye();
            Tek_Ac(frm);
        }

        private void barButtonItem232_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            if (od.ShowDialog() == DialogResult.OK)
            {
                
            }
        }

        private void barButtonItem233_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only an explicit Yes runs the delete; any other dialog result leaves the tables
            // untouched.
            if (MesajKutusu.Goster("Veri Tabanını temizlemek üzeresiniz, devam etmek istediğinize eminmisiniz?", "Önemli Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // One SQL batch goes through Kaydet with null parameters. It deletes all rows from
                // the four tables in the listed order, then reseeds each table's identity to 0.
                // Under SQL Server CHECKIDENT rules, the next row inserted into a table that has
                // held rows then gets identity 1.
                SolviRo.Genel.baglanti.Kaydet(@"DELETE FROM frResim
DELETE FROM frMenuUrunleri
DELETE FROM frMenu
DELETE FROM frUrun
DBCC CHECKIDENT('frResim', RESEED, 0)
DBCC CHECKIDENT('frMenuUrunleri', RESEED, 0)
DBCC CHECKIDENT('frMenu', RESEED, 0)
DBCC CHECKIDENT('frUrun', RESEED, 0) ", null, false);
            }
        }

        private void barButtonItem232_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Depot sales totals report, opened through Tek_Ac without an extra argument.
            DepoSatisToplamlariRaporu frm = new DepoSatisToplamlariRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem233_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Opens the code change dialog for the bank account number code source, with the
            // arguments 6 and 'N' passed as they stand.
            DorneNo.Tanimlamalar.frmKodDegistirme frm = new DorneNo.Tanimlamalar.frmKodDegistirme(KodKaynagi.BankaHesapNo, 6, 'N');
            frm.ShowDialog();
        }

        /// <summary>
        /// Kept across clicks so that repeated clicks reuse one news window rather than creating a
        /// new one each time, for as long as it has not been disposed.
        /// </summary>
        BeldenoHaberForm ihf;
        private void barButtonItem236_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new instance is created when the field is null (first click) or disposed (after
            // the user closed it), because WinForms cannot show a disposed form again.
            if (ihf == null){
                ihf = new BeldenoHaberForm();
            }
            else if (ihf.IsDisposed)
            {
                ihf = new BeldenoHaberForm();
            }
            
            Tek_Ac(ihf);
            // The page is loaded after Tek_Ac on every click, so clicking again with the window
            // still open loads the same fixed address again.
            ihf.UrlAc(@"http://www.vendor-site.example/index.php/2013-08-23-16-16-10/uzak-baglant-araclar");
        }

        private void barButtonItem235_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same launch pattern as barButtonItem220, with a different program name and the same
            // lack of error handling around Start.
            Process proc = new Process();
            proc.StartInfo.FileName = "INTEKUZAKBAGLANTI.exe";
            proc.Start();
        }

        private void barButtonItem234_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string rMesaj = "";
                // POSYeniGun reports success through its return value and its explanation through
                // rMesaj, filled by ref. rMesaj starts empty, so a failure that sets no text shows
                // only "Hata:".
                bool sonuc = SolviRo.Fonksiyonlar.POSYeniGun(false, true, ref rMesaj);

                // The text is assembled from a shared stem. Success gives "Aktarım tamamlandı.",
                // and failure gives "Aktarım tamamlanamadı. Hata:" followed by rMesaj.
                MesajKutusu.Goster("Aktarım tamamlan" + (sonuc ? "dı." : "amadı. Hata:" + rMesaj));
            }
            catch (Exception ex)
            {
                // Any exception from the transfer is caught here and shown by its message only, so
                // the menu stays usable.
                MesajKutusu.Goster("Hata oluştu:" + ex.Message);
            }
        }

        private void barButtonItem237_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.ResmiIslemler.AltBayiFatura frm = new DorneNo.ResmiIslemler.AltBayiFatura();
            Tek_Ac(frm);
        }

        private void barButtonItem238_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kiosk.MusteriIndirimTanimlari frm = new DorneNo.Kiosk.MusteriIndirimTanimlari();
            Tek_Ac(frm);
        }

        private void barButtonItem239_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Non-Master users get no message: the click simply returns before any form is
            // created.
            if (!GlobalDegiskenler.Master) return;
            SolviRo.Dizayn frm = new Dizayn(DizaynTipi.menuler);
            Tek_Ac(frm, 6);
            // The window state is set after the form has been handed to Tek_Ac with argument 6.
            frm.WindowState = FormWindowState.Maximized;
        }

        private void barButtonItem240_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The BS and BA forms share one class, chosen by the constructor string, and use
            // Tek_Ac arguments 1 and 2 respectively.
            DorneNo.FKMRaporlar.frmBSBA frm = new DorneNo.FKMRaporlar.frmBSBA("BS");
            Tek_Ac(frm,1);
        }

        private void barButtonItem241_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmBSBA frm = new DorneNo.FKMRaporlar.frmBSBA("BA");
            Tek_Ac(frm,2);
        }

        private void barButtonItem243_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kontrol.MisaTro frm = new DorneNo.Kontrol.MisaTro();
            // The field is set before ShowDialog, so the form already holds false when it is
            // displayed modally.
            frm._eIrsaliye = false;
            frm.ShowDialog();
        }

        private void barButtonItem244_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Production report constructed with true and passed to Tek_Ac with argument 1.
            DorneNo.LORSANORRaporlar.frmUretimRaporu frm = new DorneNo.LORSANORRaporlar.frmUretimRaporu(true);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem245_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dealer statement form opened for "Bayi" with the numeric arguments 1 and 0, an empty
            // string and true, and Tek_Ac argument 2.
            DorneNo.Tanimlamalar.frmBayiEkstreFatura frm = new DorneNo.Tanimlamalar.frmBayiEkstreFatura(1, 0, "", "Bayi", true);
            Tek_Ac(frm,2);
        }

        

        private void barButtonItem247_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kiosk.IndirimTanimlari frm = new DorneNo.Kiosk.IndirimTanimlari();
            frm.ShowDialog();
        }

        private void barButtonItem246_ItemClick(object sender, ItemClickEventArgs e)
        {
            VeraForm frm = new VeraForm();
            Tek_Ac(frm);
        }

        private void barButtonItem248_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem249_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmBayiFaturaToplamlari frm = new DorneNo.FKMRaporlar.frmBayiFaturaToplamlari();
            Tek_Ac(frm);
        }

        private void barButtonItem250_ItemClick(object sender, ItemClickEventArgs e)
        {
            PisirmeIslemleri frm = new PisirmeIslemleri();
            Tek_Ac(frm);
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler. Passing null for sender and event args works because that
            // handler reads neither.
            barButtonItem250_ItemClick(null, null);
        }

        private void barButtonItem251_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem242_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kiosk.Resimler frm = new DorneNo.Kiosk.Resimler();
            // Both properties are set before the form is handed to Tek_Ac with argument 8: a 48 by
            // 48 size and the sub-category link type.
            frm.Buyukluk = new System.Drawing.Size(48, 48);
            frm.BağlantıTipi = DorneNo.Kiosk.ResimBağlantıTipi.AltKategori;
            Tek_Ac(frm, 8);
        }

        private void barButtonItem253_ItemClick(object sender, ItemClickEventArgs e)
        {
            Kolileme frm = new Kolileme();
            Tek_Ac(frm);
        }

        private void barButtonItem254_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.SeriNoRaporu frm = new DorneNo.FKMRaporlar.SeriNoRaporu();
            Tek_Ac(frm);
        }
        
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDepoStokDurumu frm = new frmDepoStokDurumu();
            Tek_Ac(frm);
        }

        private void barButtonItem255_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The invoice import entries differ only in the first argument, true here and false in
            // barButtonItem260. Both pass the current SolviRo.Genel.DepoKodu, read at the moment of
            // the click.
            IxriRio.FaturaAktarim frm = new IxriRio.FaturaAktarim(true,SolviRo.Genel.DepoKodu);
            frm.ShowDialog();
        }

        private void barButtonItem256_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmDepoTransferRaporu frm = new DorneNo.FKMRaporlar.frmDepoTransferRaporu();
            Tek_Ac(frm);
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            // Opens the same packing form as barButtonItem253, as a separate new instance.
            Kolileme frm = new Kolileme();
            Tek_Ac(frm);
        }

        private void barButtonItem257_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDepoDurumRaporu frm = new frmDepoDurumRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem258_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The average sales report uses false with Tek_Ac argument 1 here, and true with
            // argument 2 in barButtonItem259.
            DorneNo.FKMRaporlar.UrunSatisOrtalamaRaporu frm = new DorneNo.FKMRaporlar.UrunSatisOrtalamaRaporu(false);
            Tek_Ac(frm,1);
        }

        private void barButtonItem259_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.UrunSatisOrtalamaRaporu frm = new DorneNo.FKMRaporlar.UrunSatisOrtalamaRaporu(true);
            Tek_Ac(frm,2);
        }

        private void barButtonItem260_ItemClick(object sender, ItemClickEventArgs e)
        {
            IxriRio.FaturaAktarim frm = new IxriRio.FaturaAktarim(false, SolviRo.Genel.DepoKodu);
            frm.ShowDialog();
        }

        private void barButtonItem261_ItemClick(object sender, ItemClickEventArgs e)
        {
            frVersiyon frm = new frVersiyon();
            frm.ShowDialog();
        }

        private void barButtonItem262_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The product movement report follows the same pairing: false with argument 1 here,
            // true with argument 2 in barButtonItem263.
            DorneNo.FKMRaporlar.UrunHareketleriRaporu frm = new DorneNo.FKMRaporlar.UrunHareketleriRaporu(false);
            Tek_Ac(frm, 1);
        }

        private void barButtonItem263_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.UrunHareketleriRaporu frm = new DorneNo.FKMRaporlar.UrunHareketleriRaporu(true);
            Tek_Ac(frm, 2);
        }

        private void barButtonItem264_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmBakiyeKontrol frm = new DorneNo.FKMRaporlar.frmBakiyeKontrol();
            Tek_Ac(frm);
        }

        private void barButtonItem265_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kiosk.KioskKisiSayisiRaporu frm = new KioskKisiSayisiRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem266_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a No answer returns early; any other result goes on to the web transfer dialog,
            // which is constructed with true.
            if (MesajKutusu.Goster("BU İŞLEM KAYITLI AYARLARINIZIN KALICI OLARAK DEĞİŞMESİNE YOL AÇACAKTIR, WEB'TEN BİLGİ TRANSFERİ YAPMAK İSTEDİĞİNİZE EMİNMİSİNİZ?",
                "ÖNEMLİ UYARI!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            IxriRio.WebAktarim frm = new IxriRio.WebAktarim(true);
            frm.ShowDialog();
        }

        private void barButtonItem267_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDepoHareketRaporu frm = new DorneNo.frmDepoHareketRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem268_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmKarlilikRaporu frm = new frmKarlilikRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem269_ItemClick(object sender, ItemClickEventArgs e)
        {
            KarakterAnalizi frm = new SolviRo.KarakterAnalizi();
            frm.ShowDialog();
        }

        private void barButtonItem270_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three CariAktarim entries differ only in the ExceldenAktarim value: Gonder here,
            // CariAktar in barButtonItem272 and MusteriAktar in barButtonItem273.
            IxriRio.CariAktarim frm = new IxriRio.CariAktarim(IxriRio.CariAktarim.ExceldenAktarim.Gonder);
            frm.ShowDialog();
        }

        private void barButtonItem271_ItemClick(object sender, ItemClickEventArgs e)
        {
            MailAyar frm = new MailAyar("");
            frm.ShowDialog();
        }

        private void barButtonItem272_ItemClick(object sender, ItemClickEventArgs e)
        {
            IxriRio.CariAktarim frm = new IxriRio.CariAktarim(IxriRio.CariAktarim.ExceldenAktarim.CariAktar);
            frm.ShowDialog();
        }

        private void barButtonItem273_ItemClick(object sender, ItemClickEventArgs e)
        {
            IxriRio.CariAktarim frm = new IxriRio.CariAktarim(IxriRio.CariAktarim.ExceldenAktarim.MusteriAktar);
            frm.ShowDialog();
        }

        private void barButtonItem274_ItemClick(object sender, ItemClickEventArgs e)
        {
            IxriRio.SatistanUretilecekler frm = new IxriRio.SatistanUretilecekler();
            frm.ShowDialog();
        }

        private void barButtonItem275_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kiosk.KasaTeslimRaporu frm = new DorneNo.Kiosk.KasaTeslimRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem277_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.ResmiIslemler.frmSatinAlmaIrsaliyeRaporu frm = new DorneNo.ResmiIslemler.frmSatinAlmaIrsaliyeRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem278_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same Master-only gate and design kind as barButtonItem239 (which spells it menuler),
            // in its own window (number 9).
            if (!GlobalDegiskenler.Master) return;
            SolviRo.Dizayn frm = new Dizayn(DizaynTipi.Menuler);
            Tek_Ac(frm, 9);
            frm.WindowState = FormWindowState.Maximized;
        }

        private void barButtonItem279_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The parameter dialog is shown first, and the report is built only when it returns
            // OK.
            frmGunlukRaporu frm1 = new DorneNo.Kiosk.frmGunlukRaporu();

            if (frm1.ShowDialog() == DialogResult.OK)
            {
                // Convert.ToDateTime returns a DateTime as is and turns a null EditValue into
                // DateTime.MinValue. The combo text "TÜM ŞUBELER" becomes an empty string; any
                // other text is trimmed, so " Merkez " becomes "Merkez". A checked checkEdit1
                // passes an empty string, otherwise "Gunluk".
                GunlukRapor gr = new GunlukRapor(Convert.ToDateTime(frm1.dateEdit1.EditValue),
                    Convert.ToDateTime(frm1.dateEdit2.EditValue),
                    frm1.comboBoxEdit1.Text.Trim() == "TÜM ŞUBELER" ? "" : frm1.comboBoxEdit1.Text.Trim(),
                    frm1.checkEdit1.Checked ? "" : "Gunluk"
                    );
                // A fresh report object is built on each OK and previewed; no field keeps it.
                gr.ShowPreview();
            }
        }

        private void barButtonItem280_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The depot transfer form is opened with "U" and Tek_Ac argument 3 here, and with "M"
            // and argument 4 in barButtonItem281.
            frmDepoTransfer frm = new DorneNo.frmDepoTransfer("U", true);
            Tek_Ac(frm, 3);
        }

        private void barButtonItem281_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDepoTransfer frm = new DorneNo.frmDepoTransfer("M", true);
            Tek_Ac(frm, 4);
        }

        private void barButtonItem282_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDetayliTahsilatRaporu frm = new DorneNo.FKMRaporlar.frmDetayliTahsilatRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem283_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDetayliSiparisRaporu frm = new DorneNo.FKMRaporlar.frmDetayliSiparisRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem284_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same silent Master gate as the design screens; non-Master clicks return before the
            // form is created.
            if (!GlobalDegiskenler.Master) return;
            IxriRio.frmBakiyeTablosu frm = new IxriRio.frmBakiyeTablosu();
            Tek_Ac(frm);
        }

        private void barButtonItem285_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Product images form constructed with the packaging link type, then passed to Tek_Ac
            // with argument 2.
            DorneNo.Kiosk.UrunResimleri frm = new UrunResimleri(DorneNo.Kiosk.ResimBağlantıTipi.Ambalaj);
            Tek_Ac(frm, 2);
        }

        private void barButtonItem286_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmSiparisListesi frm = new DorneNo.FKMRaporlar.frmSiparisListesi();
            Tek_Ac(frm,1);
        }

        private void barButtonItem287_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRapor.frmUretimTarihAralikli frm = new DorneNo.FKMRapor.frmUretimTarihAralikli(true);
            Tek_Ac(frm, 1);
        }

        private void frmAnaMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question is asked only while the flag is false; after a confirmed exit, closing
            // proceeds without it.
            if (!beniKapat)
            {
                // Yes sets the flag, so a further FormClosing raised later does not ask again. Any
                // other answer takes the else branch and cancels the close.
                if (MesajKutusu.Goster("Programdan çıkmak istediğinize eminmisiniz?", "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    beniKapat = true;
                }
                else
                {
                    // Setting Cancel stops this close, so the main form stays open.
                    e.Cancel = true;
                }
            }
        }

        private void barButtonItem288_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.frmSubeSatisKarRaporu frm = new DorneNo.FKMRaporlar.frmSubeSatisKarRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem289_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Tanimlamalar.frmPOSDevirRaporu frm = new DorneNo.Tanimlamalar.frmPOSDevirRaporu();
            Tek_Ac(frm);
        }

        private void barButtonItem290_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.Kiosk.PaketServisRaporu frm = new DorneNo.Kiosk.PaketServisRaporu();
            // Package service report shown modally rather than through Tek_Ac.
            frm.ShowDialog();
        }

        private void barButtonItem291_ItemClick(object sender, ItemClickEventArgs e)
        {
            DorneNo.FKMRaporlar.RaporParametreleri frm = new DorneNo.FKMRaporlar.RaporParametreleri();
            // Report parameters dialog, shown modally as a new instance on each click.
            frm.ShowDialog();
        }
    }



}
