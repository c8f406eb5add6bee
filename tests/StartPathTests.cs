using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorneNo;
using DorneNo.Kiosk;
using SolviRo;
using Xunit;
using static Tests.Booking;

namespace Tests
{
    // Program.Main after the licence check (which stays in force): the first run creates the
    // master database, then a company with its database, a branch and a user are defined through
    // their dialogs, and the login sets the globals; each dialog is driven through its own
    // handlers with its fields filled, as a user would.
    public class StartPathTests : IDisposable
    {
        const string Master = "StartPathMaster";
        const string Firma = "StartPathFirma";
        const string YeniFirma = "StartPathYeniFirma";
        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan baglanti = Genel.baglanti;

        // Other tests find the session as it was (the typed adapters, for one, use Genel.baglanti when set).
        public void Dispose()
        {
            AyarlariKaydet.AyarYaz("POS_?", "0");
            AyarlariKaydet.ProgramAdi = programAdi;
            if (Genel.baglanti != null && Genel.baglanti != baglanti) Genel.baglanti.Close();
            Genel.baglanti = baglanti;
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.POS = false;
            Yetkilendirme.YetkiListesiOlustur();
        }

        /// <summary>
        /// Runs the handler; a message box it opens is closed and its text becomes the failure.
        /// </summary>
        static void Tikla(Form form, string handler)
        {
            string mesaj = null;
            using (var bekci = new Timer { Interval = 200 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is MesajKutusu)
                        {
                            mesaj = string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text));
                            f.Close();
                            return;
                        }
                };
                bekci.Start();
                for (Type t = form.GetType(); ; t = t.BaseType)
                {
                    MethodInfo m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
                    if (m != null) { m.Invoke(form, new object[] { null, EventArgs.Empty }); break; }
                }
            }
            Assert.True(mesaj == null, form.Name + ": " + mesaj);
        }

        static T Ac<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        static int Say(string sql)
        {
            return Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, sql));
        }

        static void IlkCalisma()
        {
            AyarlariKaydet.ProgramAdi = "StartPathTests";
            // the connection settings the VTBAGLAN dialog saves
            AyarlariKaydet.AyarYaz("Sunucu", SchemaDb.Sunucu);
            AyarlariKaydet.AyarYaz("Tumlesik", "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
            AyarlariKaydet.AyarYaz("Parola", "sa");
            AyarlariKaydet.AyarYaz("VeriTabani", "");
            AyarlariKaydet.AyarYaz("Firma", "");
            ClassSqlSrvBaglan m = VTBAGLAN.Bagla("master");
            foreach (string vt in new[] { Master, Firma, YeniFirma })
                m.Kaydet("if exists(select * from sys.databases where name = '" + vt + "') DROP DATABASE [" + vt + "]");
            m.Close();
            Genel.FirmaKodu = Genel.SubeKodu = "";
            // Program.AyarlarYapildi, "Yes": the master database from SQL\SCRIPT.sql; the connection finds it by the setting
            VTBAGLAN.TablolariEkle(Master, "", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SQL", "SCRIPT.sql"), true, true, "");
            Assert.Equal(Master, AyarlariKaydet.AyarGetir("VeriTabani"));
            // the connection to the master database
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
        }

        static void FirmaKaydet(string firmaKodu, string unvan)
        {
            using (var frm = Ac(new frmFirmaTanimlama()))
            {
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtFirmaKodu").Text = firmaKodu;
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtFirmaUnvani").Text = unvan;
                Tikla(frm, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        static bool VeriTabaniVar(string vt)
        {
            return Convert.ToString(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "if exists(select * from sys.databases where name = @name) select 1 else select 0",
                Genel.baglanti.SetParameter("@name", SqlDbType.NVarChar, vt))) == "1";
        }

        // Saving a company whose database does not exist yet creates it from SQL\FIRMA.sql, with
        // the views, functions, procedures and triggers the program calls.
        [SchemaFact("CREATE FUNCTION", "CREATE TRIGGER", "a computed column")]
        public void SavingANewCompanyCreatesItsDatabaseFromTheCompanyScript()
        {
            IlkCalisma();
            FirmaKaydet(YeniFirma, "Yeni Fırın");
            Assert.True(VeriTabaniVar(YeniFirma));
            Genel.baglanti.AktifVeriTabani = YeniFirma;
            Assert.Equal(0, Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frKasaHareketleri")));
            Assert.Equal(1, Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM sysobjects WHERE name = 'URUN_EKLE_GUNLUK'")));
        }

        [SchemaFact]
        public void FirstRunDefinesCompanyBranchUserAndLogsIn()
        {
            IlkCalisma();
            // no company yet. Its database is already there, made from the company script as
            // far as the replacement runs it (the test above covers the form making it).
            Assert.Equal(0, Say("SELECT count(*) FROM frFirmalar"));
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            FirmaKaydet(Firma, "Başlangıç Fırını");
            Assert.Equal(1, Say("SELECT count(*) FROM frFirmalar"));
            // no branch yet
            using (var frm = Ac(new frmSubeTanimlama()))
            {
                Assert.Equal(Firma, Alan<DevExpress.XtraEditors.LookUpEdit>(frm, "lkFirma").EditValue);
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtSubeKodu").Text = "MERKEZ";
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtSubeUnvani").Text = "Merkez Şube";
                Tikla(frm, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(1, Say("SELECT COUNT(*) FROM frSubeler"));
            // no user yet: the first user gets every right
            using (var frm = Ac(new frmUserTanimlama()))
            {
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtKullaniciKodu").Text = "admin";
                Alan<TextBox>(frm, "txtParola").Text = "1234";
                Tikla(frm, "btnKaydet_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(1, Say("SELECT count(*) FROM frUser"));

            // the system date, then the login
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            using (var frm = Ac(new frmLogin2(true)))
            {
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtKullanici").Text = "admin";
                Alan<TextBox>(frm, "txtParola").Text = "1234";
                Alan<DevExpress.XtraEditors.DateEdit>(frm, "dateIslem").DateTime = new DateTime(2026, 3, 1);
                Tikla(frm, "btnGiris_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(Firma, Genel.FirmaKodu);
            Assert.Equal("MERKEZ", Genel.SubeKodu);
            Assert.Equal("admin", Genel.User);
            Assert.Equal(Firma, Genel.baglanti.AktifVeriTabani);
            Assert.Equal("Başlangıç Fırını", GlobalDegiskenler.FirmaUnvani);
            Assert.Equal("Sirket", GlobalDegiskenler.FaturaSirket);
            Assert.Equal("Yönetici", GlobalDegiskenler.etki);
            Assert.True(GlobalDegiskenler.Master);
            Assert.True(Yetkilendirme.YetkiSor(906, YetkiTipi.Silme, false));
            Assert.Equal("TR", Genel.Dil);
            Assert.StartsWith("20260301", GlobalDegiskenler.islemTarihi);
            Assert.Equal("20260228%", GlobalDegiskenler.oncekiGun);
            Assert.Equal("202603%", GlobalDegiskenler.aramaAyYil);
            // the company database exists
            Assert.True(VeriTabaniVar(Genel.baglanti.AktifVeriTabani));
            Assert.Equal(0, Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frKasaHareketleri")));

            // a restricted cashier: only the rights frYetki gives
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES(@f, 'MERKEZ', 'kasiyer', '', 'Kasiyer', 'Kısıtlı')",
                Genel.baglanti.SetParameter("@f", SqlDbType.NVarChar, Firma));
            Genel.baglanti.Kaydet(BaglantiTipi.Sistem, "INSERT INTO frYetki(firmaKodu, subeKodu, kullanici, yetkiID, okuma, yazma, silme) VALUES(@f, 'MERKEZ', 'kasiyer', 906, 1, 0, 0)",
                Genel.baglanti.SetParameter("@f", SqlDbType.VarChar, Firma));
            using (var frm = Ac(new frmLogin2(false)))
            {
                Assert.Equal(Firma, Alan<DevExpress.XtraEditors.LookUpEdit>(frm, "lkFirma").EditValue);
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtKullanici").Text = "kasiyer";
                Tikla(frm, "btnGiris_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Kasiyer", GlobalDegiskenler.etki);
            Assert.False(GlobalDegiskenler.Master);
            Assert.True(Yetkilendirme.YetkiSor(906, YetkiTipi.Okuma, false));
            Assert.False(Yetkilendirme.YetkiSor(906, YetkiTipi.Silme, false));
            Assert.False(Yetkilendirme.YetkiSor(100, YetkiTipi.Okuma, false));
            Assert.StartsWith("20260301", GlobalDegiskenler.islemTarihi);

            // the branch's till typed into "POS Kasası Tanımları", then "POS Olarak Tanımla" (Ayarlar)
            // picks it for the station, with the logged-in "kasiyer" as its cashier
            AyarlariKaydet.AyarYaz("POS_?", "0");
            var ana = Ac(new frmAnaMenu());
            Assert.Empty(Cevapla(() => MenudenAc(ana, "POS Kasası Tanımları"), d =>
            {
                if (!(d is frmPOSKasaTanimlama)) return false;
                Booking.Tikla(d, "Yeni");
                var v = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(d, "liste");
                Yaz(v, v.FocusedRowHandle, "kasaKodu", "K1");
                Booking.Tikla(d, "Kaydet");
                d.Close();
                return true;
            }));
            Assert.Empty(Cevapla(() => MenudenAc(ana, "POS Olarak Tanımla"), d =>
            {
                if (!(d is DorneNo.UretimIslemleri.frmKasaSecimi secim)) return false;
                Assert.Equal("K1", secim.comboBox1.Text);
                secim.AcceptButton.PerformClick();
                return true;
            }));
            ana.Dispose();
            Assert.Equal("kasiyer", AyarlariKaydet.AyarGetir("POS_Kullanici"));
            // POS mode (the settings "POS Olarak Tanımla" stored): no login; the station's
            // cashier with the cashier's rights, then the till hand-over opens the POS day once
            Genel.User = "";
            Yetkilendirme.YetkiListesiOlustur();
            AD_Global.Lang = null;
            Assert.False(POSDevir.Kontrol());
            string dil = "";
            bool acildi = false;
            Assert.Empty(Cevapla(() => acildi = Program.POSGiris(), frm =>
            {
                if (!(frm is POSDevir)) return false;
                dil = AD_Global.Lang;
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtTutar").Text = "150";
                Tikla(frm, "btnTamam_Click");
                return true;
            }));
            Assert.True(acildi);
            Assert.Equal(Genel.Dil, dil);   // the POS screen reads it; no login ran
            Assert.Equal("kasiyer", Genel.User);
            Assert.Equal("Kasiyer", GlobalDegiskenler.etki);
            Assert.True(Yetkilendirme.YetkiSor(906, YetkiTipi.Okuma, false));
            Assert.False(Yetkilendirme.YetkiSor(906, YetkiTipi.Silme, false));
            Assert.True(POSDevir.Kontrol());
            Assert.Equal("kasiyer", Genel.baglanti.TekDeger("SELECT khKasiyerAdi FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khIslemKaynagiText = 'K1'"));
            Assert.Equal(150m, Convert.ToDecimal(Genel.baglanti.TekDeger("SELECT SUM(khIslemTutari) FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khIslemKaynagiText = 'K1'")));
        }
    }
}
