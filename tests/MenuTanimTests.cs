using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorneNo;
using SolviRo;
using Xunit;

namespace Tests
{
    // The definition, entry and link items of the main menu (issue 18) on a new company (a database
    // made from SQL\FIRMA.sql, nothing in it): the main window behind the licence check as
    // MenuAnaMenuTests opens it, each item clicked as a user clicks it and its window typed into.
    public class MenuTanimTests : IDisposable
    {
        const string Master = "MenuTanimMaster";
        const string Firma = "MenuTanimFirma";
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            SchemaDb.Olustur(Master, "SCRIPT.sql");
            SchemaDb.Olustur(Firma, "FIRMA.sql");
            var m = new ClassSqlSrvBaglan(SchemaDb.Baglanti(Master));
            m.Kaydet("INSERT INTO frFirmalar(firmaKodu, firmaUnvani) VALUES('" + Firma + "', 'Yeni Fırın') " +
                     "INSERT INTO frSubeler(firmaKodu, subeKodu, subeUnvani) VALUES('" + Firma + "', 'MERKEZ', 'Merkez'), ('" + Firma + "', 'TEPE', 'Tepe Şubesi') " +
                     "INSERT INTO frDepo(firmaKodu, subeKodu, depoKodu) VALUES('" + Firma + "', 'MERKEZ', 'ANA') " +
                     "INSERT INTO frUser(firmaKodu, subeKodu, kullaniciKodu, parola, etkiAlani, yetkiAlani) VALUES('" + Firma + "', '', 'admin', '', 'Yönetici', '" + Yetkilendirme.TamYetki + "')");
            m.Close();
            return true;
        });

        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly string[] ayarlar = { DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString, DorneNo.Properties.Settings.Default.EPADTESTConnectionString };
        readonly List<Form> acilan = new List<Form>();
        readonly List<string> mesajlar = new List<string>();
        string hata;
        readonly System.Threading.ThreadExceptionEventHandler hataAl;

        public MenuTanimTests()
        {
            bool h = hazir.Value;
            hataAl = (s, e) => hata += e.Exception + "; ";
            Application.ThreadException += hataAl;
            AyarlariKaydet.ProgramAdi = "MenuTanimTests";
            AyarlariKaydet.AyarYaz("Sunucu", SchemaDb.Sunucu);
            AyarlariKaydet.AyarYaz("Tumlesik", "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
            AyarlariKaydet.AyarYaz("Parola", "sa");
            AyarlariKaydet.AyarYaz("VeriTabani", Master);
            AyarlariKaydet.AyarYaz("Firma", Firma);
            // Program.Main after the licence check: connection, login, step 15's readers
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
            Genel.baglanti.HariciVeriTabani = "EPADTEST";
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = VTBAGLAN.Bagla(Genel.baglanti.MasterVeriTabani).DorneNoConnectionString;
            DorneNo.Properties.Settings.Default.EPADTESTConnectionString = VTBAGLAN.Bagla(Genel.baglanti.HariciVeriTabani).DorneNoConnectionString;
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = DateTime.Now };
            using (var login = new frmLogin2(true))
            {
                login.Show();
                Application.DoEvents();
                Alan<DevExpress.XtraEditors.TextEdit>(login, "txtKullanici").Text = "admin";
                login.GetType().GetMethod("btnGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            var cs = new SqlConnectionStringBuilder(Genel.baglanti.con.ConnectionString);
            Type fkm = typeof(frmAnaMenu).Assembly.GetType("Global.FKM");
            fkm.GetField("MasterVeriTabani").SetValue(null, Genel.baglanti.MasterVeriTabani);
            fkm.GetField("SQLServer").SetValue(null, cs.DataSource);
            fkm.GetField("SQLUserName").SetValue(null, cs.UserID);
            fkm.GetField("SqlPassword").SetValue(null, cs.Password);
            fkm.GetField("MasterCon").SetValue(null, typeof(frmAnaMenu).Assembly.GetType("Global.SQL").GetMethod("MakeConnectionString")
                .Invoke(null, new object[] { cs.Password, cs.UserID, cs.DataSource, Genel.baglanti.MasterVeriTabani }));
            GlobalDegiskenler.ParametreOku();
            Yazici.YaziciOku();
            GlobalDegiskenler.BarkodOku();
            DorneNo.Logo.Logo_TigerPlus.Oku();
        }

        public void Dispose()
        {
            foreach (Form f in acilan) f.Dispose();
            Application.ThreadException -= hataAl;
            AyarlariKaydet.ProgramAdi = programAdi;
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = ayarlar[0];
            DorneNo.Properties.Settings.Default.EPADTESTConnectionString = ayarlar[1];
            Yetkilendirme.YetkiListesiOlustur();
            if (Genel.baglanti != baglantilar[0]) Genel.baglanti.Close();
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.Master = false;
        }

        static T Alan<T>(object form, string ad)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        static IEnumerable<T> Kontroller<T>(Control c)
        {
            foreach (Control alt in c.Controls)
            {
                if (alt is T t) yield return t;
                foreach (T a in Kontroller<T>(alt)) yield return a;
            }
        }

        frmAnaMenu AnaMenu()
        {
            var ana = new frmAnaMenu();
            acilan.Add(ana);
            ana.Show();
            Application.DoEvents();
            return ana;
        }

        /// <summary>
        /// Clicks the main menu's item under the path of captions. A dialog it opens (a picker) is
        /// handed to secim, and a message box is answered Yes/OK with its text kept.
        /// </summary>
        void Tikla(Form ana, Action<Form> secim, params string[] yol)
        {
            ToolStripItemCollection items = Kontroller<MenuStrip>(ana).Single().Items;
            ToolStripMenuItem oge = null;
            foreach (string baslik in yol)
            {
                oge = items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&&", "&").Trim() == baslik);
                items = oge.DropDownItems;
            }
            Calistir(() => oge.PerformClick(), secim);
        }

        /// <summary>Runs the action; a picker dialog goes to secim, a message box is answered Yes/OK.</summary>
        void Calistir(Action is_, Action<Form> secim = null)
        {
            var gorulen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var bekci = new Timer { Interval = 150 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !gorulen.Contains(f)).ToArray())
                    {
                        gorulen.Add(f);
                        if (f is MesajKutusu)
                        {
                            mesajlar.Add(string.Join(" ", Kontroller<Label>(f).Select(l => l.Text)));
                            Kontroller<Button>(f).First(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK).PerformClick();
                        }
                        else secim?.Invoke(f);
                    }
                };
                bekci.Start();
                is_();
                Application.DoEvents();
            }
        }

        static void Nav(frmAnaMenu ana, string handler)
        {
            typeof(frmAnaMenu).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ana, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Clicks the main menu's item and gives the window of type T it opened.</summary>
        T Ac<T>(frmAnaMenu ana, params string[] yol) where T : Form
        {
            Tikla(ana, null, yol);
            return ana.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Clicks the button of a card's tool bar (frmBase's Yeni/Kaydet...).</summary>
        void Dugme(Form f, string yazi)
        {
            Calistir(() => Kontroller<ToolStrip>(f).SelectMany(t => t.Items.OfType<ToolStripItem>()).First(i => i.Text == yazi && i.Available).PerformClick());
        }

        /// <summary>Clicks a window's own button.</summary>
        void Tus(Form f, string yazi, Action<Form> secim = null)
        {
            Calistir(() => Kontroller<Button>(f).First(b => b.Text == yazi && b.Visible).PerformClick(), secim);
        }

        static void Sec(ComboBox c, string yazi)
        {
            c.SelectedIndex = c.FindStringExact(yazi);
            Assert.True(c.SelectedIndex >= 0, c.Name + ": " + yazi);
        }

        /// <summary>Types the values into the grid's new item row (column, value pairs) and leaves it.</summary>
        static void YeniSatir(DevExpress.XtraGrid.Views.Grid.GridView v, params object[] degerler)
        {
            v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            for (int i = 0; i < degerler.Length; i += 2)
            {
                v.FocusedColumn = v.Columns[(string)degerler[i]];
                v.ShowEditor();
                v.EditingValue = degerler[i + 1];
                v.CloseEditor();
            }
            v.UpdateCurrentRow();
            v.FocusedRowHandle = 0;
            Application.DoEvents();
        }

        static DevExpress.XtraGrid.Views.Grid.GridView Izgara(Form f)
        {
            return (DevExpress.XtraGrid.Views.Grid.GridView)Kontroller<DevExpress.XtraGrid.GridControl>(f).Single().MainView;
        }

        static object Deger(string sql)
        {
            return Genel.baglanti.TekDeger(sql);
        }

        /// <summary>Sabit Değerler: the values typed for the kind picked, saved with Kaydet.</summary>
        void Sabitler(frmAnaMenu ana, string tip, params string[] degerler)
        {
            var f = Ac<DorneNo.Tanimlamalar.frmSabitDegerler>(ana, "Tanımlamalar", "Sabit Değerler");
            Kontroller<DevExpress.XtraEditors.ComboBoxEdit>(f).Single().EditValue = tip;
            Application.DoEvents();
            foreach (string d in degerler) YeniSatir(Izgara(f), "deger1", d);
            Tus(f, "Kaydet");
        }

        /// <summary>The units, VAT rate and categories a product card needs, through Sabit Değerler.</summary>
        void UrunSabitleri(frmAnaMenu ana)
        {
            if (Convert.ToInt32(Deger("SELECT COUNT(*) FROM frSabitler WHERE SabitTipi = 'birim' AND deger1 = 'ADET'")) > 0) return;
            Sabitler(ana, "Birimler", "ADET", "KG");
            Sabitler(ana, "KDV Oranları", "8");
            Sabitler(ana, "Ürün Kategorileri", "EKMEK");
            Sabitler(ana, "Satış Kategorileri", "FIRIN");
        }

        /// <summary>A product ("Ürünler", button14) or material ("Malzemeler", button7) card saved through frmUrun.</summary>
        long Kart(frmAnaMenu ana, bool malzeme, string ad, string barkod = "")
        {
            UrunSabitleri(ana);
            Nav(ana, malzeme ? "button7_Click_1" : "button14_Click");
            var urun = ana.MdiChildren.OfType<frmUrun>().Last();
            Dugme(urun, "Yeni");
            Alan<Control>(urun, "txtUrunAdi").Text = ad;
            Sec(Alan<ComboBox>(urun, "cmbBirim"), malzeme ? "KG" : "ADET");
            Sec(Alan<ComboBox>(urun, "cmbBirim2"), "ADET");
            Sec(Alan<ComboBox>(urun, "cmbKDV"), "8");
            Sec(Alan<ComboBox>(urun, "cmbKategori"), "EKMEK");
            Sec(Alan<ComboBox>(urun, "cboSatisKategori"), "FIRIN");
            Alan<Control>(urun, "txtBarkodNo").Text = barkod;
            Alan<Control>(urun, "txtParekendeFiyati").Text = "5";
            Dugme(urun, "Kaydet");
            urun.Close();
            return Convert.ToInt64(Deger("SELECT urunID FROM frUrun WHERE urunAdi = '" + ad + "'"));
        }

        /// <summary>Dağıtım Birimi: a new unit of the login branch.</summary>
        void DagitimBirimi(frmAnaMenu ana, string ad)
        {
            var f = Ac<DorneNo.Tanimlamalar.frmDagitimBirimleri>(ana, "Tanımlamalar", "Dağıtım Birimi");
            Tus(f, "Yeni");
            Kontroller<DevExpress.XtraEditors.TextEdit>(f).First().Text = ad;
            Tus(f, "Kaydet");
        }

        // The "Done when" job: on a new company the product and dealer cards can't be saved (their
        // combos are empty, the dealer card asks for a distribution unit). Units, a VAT rate and the
        // categories typed into Sabit Değerler, and a unit into Dağıtım Birimi, are what the two
        // cards need: each is saved through its own window and read back with them.
        [SchemaFact]
        public void ANewCompanysProductAndDealerCardsAreSavedWithWhatTheDefinitionWindowsDefine()
        {
            var ana = AnaMenu();
            UrunSabitleri(ana);
            DagitimBirimi(ana, "ARAÇ 1");
            long urun = Kart(ana, false, "Somun", "8690001");

            Nav(ana, "button9_Click");
            var bayi = ana.MdiChildren.OfType<frmBayiAdresNew>().Single();
            Dugme(bayi, "Yeni");
            Alan<Control>(bayi, "txtAdi").Text = "Bakkal Ali";
            Alan<Control>(bayi, "txtUnvan").Text = "Ali Gıda";
            Calistir(() => Alan<Button>(bayi, "btnDagiTimBirimiAta").PerformClick(), f =>
            {
                var lv = Kontroller<ListView>(f).Single();
                lv.Items.Cast<ListViewItem>().Single(i => i.Text == "ARAÇ 1").Selected = true;
                Kontroller<Button>(f).First(b => b.Text == "Seç").PerformClick();
            });
            Dugme(bayi, "Kaydet");
            Assert.Null(hata);
            Assert.Contains(mesajlar, m => m.Contains("Somun kaydedildi"));
            Assert.Contains(mesajlar, m => m.Contains("Ali Gıda Kaydedildi"));

            var u = Genel.baglanti.dtVeriGoster("SELECT u.urunMalzeme, b.deger1 AS birim, k.deger1 AS kdv, u.kategoriKodu, u.satisKategoriKodu, u.perakendeFiyati " +
                "FROM frUrun u LEFT JOIN frSabitler b ON b.sabitID = u.birim LEFT JOIN frSabitler k ON k.sabitID = u.kdvOranID WHERE u.urunID = " + urun).Rows[0];
            Assert.Equal(new object[] { "U", "ADET", "8", "EKMEK", "FIRIN", 5m }, new[] { u[0], u[1], u[2], u[3], u[4], Convert.ToDecimal(u[5]) });
            Assert.Equal("birim", Deger("SELECT SabitTipi FROM frSabitler WHERE sabitID = (SELECT birim FROM frUrun WHERE urunID = " + urun + ")"));
            var d = Genel.baglanti.dtVeriGoster("SELECT b.bayiCinsiID, b.dagitimBirimi, b.subeKodu, s.frDagitimBirimiID FROM frBayiFirinFabrika b " +
                "LEFT JOIN frServisDuzenleme s ON s.frBayiFirinFabrikaID = b.ID WHERE b.firinBayi = 'Bakkal Ali'").Rows[0];
            Assert.Equal(1L, Convert.ToInt64(d[0]));
            Assert.Equal("ARAÇ 1", d[1]);
            Assert.Equal("MERKEZ", d[2]);
            Assert.Equal(Deger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = 'ARAÇ 1' AND subeKodu = 'MERKEZ'"), d[3]);
        }
    }
}
