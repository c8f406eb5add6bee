using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo;
using SolviRo;
using Xunit;

namespace Tests
{
    // What the tests that work the program's windows share (used with "using static"): the login,
    // finding a window's controls, opening a window from the main window's menu or nav bar, typing
    // into grids and answering the dialogs a job opens, the master data the entry windows need,
    // and the business booked through the entry windows themselves.
    public static class Booking
    {
        /// <summary>
        /// The program's name (under which its settings are kept), the connection settings the
        /// VTBAGLAN dialog saves, and the last company (none written when firma is null).
        /// </summary>
        public static void Ayarlar(string program, string master, string firma = null)
        {
            AyarlariKaydet.ProgramAdi = program;
            AyarlariKaydet.AyarYaz("Sunucu", SchemaDb.Sunucu);
            AyarlariKaydet.AyarYaz("Tumlesik", "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
            AyarlariKaydet.AyarYaz("Parola", "sa");
            AyarlariKaydet.AyarYaz("VeriTabani", master);
            if (firma != null) AyarlariKaydet.AyarYaz("Firma", firma);
        }

        /// <summary>The login window (frmLogin2): user admin into the given branch of the company (null: the branch the window offers), on the work date given (null: the one the window offers).</summary>
        public static void Giris(string sube, DateTime? tarih = null)
        {
            using (var login = new frmLogin2(true))
            {
                login.Show();
                Application.DoEvents();
                Alan<TextEdit>(login, "txtKullanici").Text = "admin";
                if (sube != null) Alan<LookUpEdit>(login, "lkSube").EditValue = sube;
                if (tarih != null) Alan<DateEdit>(login, "dateIslem").DateTime = tarih.Value;
                login.GetType().GetMethod("btnGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        public static T Alan<T>(object o, string ad)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(ad);
        }

        public static object Deger(string sql) { return Genel.baglanti.TekDeger(sql, null, false); }
        public static void Calistir(string sql) { Genel.baglanti.Kaydet(sql, null, false); }
        public static decimal Ondalik(string sql) { return Convert.ToDecimal(Deger(sql)); }

        public static IEnumerable<Control> Alti(Control c)
        {
            yield return c;
            foreach (Control k in c.Controls) foreach (Control a in Alti(k)) yield return a;
        }

        /// <summary>The items of a menu or tool bar, each followed by those of its drop-down (depth first).</summary>
        public static IEnumerable<ToolStripItem> Ogeler(ToolStripItemCollection c) =>
            c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Ogeler(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>
        /// Clicks the main window's item with this caption (wherever it sits in the menu, else on a
        /// tool bar) and gives the window it opened.
        /// </summary>
        public static Form MenudenAc(frmAnaMenu ana, string baslik)
        {
            Alti(ana).OfType<ToolStrip>().OrderBy(m => m is MenuStrip ? 0 : 1).SelectMany(m => Ogeler(m.Items)).First(i => i.Text.Replace("&&", "&").Trim() == baslik).PerformClick();
            Application.DoEvents();
            return ana.ActiveMdiChild;
        }

        /// <summary>Opens the nav bar's group and clicks its button with this caption.</summary>
        public static Form DugmedenAc(frmAnaMenu ana, string grup, string baslik)
        {
            Alti(ana).OfType<Button>().First(b => b.Text == grup && b.Parent is DevExpress.XtraNavBar.NavBarControl).PerformClick();
            Application.DoEvents();
            Alti(ana).OfType<SimpleButton>().First(b => b.Text == baslik && b.Visible).PerformClick();
            Application.DoEvents();
            return ana.ActiveMdiChild;
        }

        /// <summary>Clicks the form's bar item (menu or tool bar) with this caption.</summary>
        public static void BarTikla(Form f, string baslik)
        {
            Alti(f).OfType<ToolStrip>().SelectMany(s => Ogeler(s.Items)).First(i => i.Text == baslik && i.Enabled).PerformClick();
            Application.DoEvents();
        }

        public static void Tikla(Form f, string baslik)
        {
            Alti(f).OfType<Button>().First(b => b.Text == baslik && b.Visible).PerformClick();
            Application.DoEvents();
        }

        /// <summary>"Parametreler" from the main menu: the boxes typed into (yaz), then its Kaydet pressed and the window closed; the messages shown.</summary>
        public static List<string> Parametreler(frmAnaMenu ana, Action<Form> yaz)
        {
            return Cevapla(() => MenudenAc(ana, "Parametreler"), f =>
            {
                if (!(f is frmParametreler)) return false;
                yaz(f);
                // pressed from the window's own loop, so that the message it shows is answered
                f.BeginInvoke((Action)(() => { Tikla(f, "Kaydet"); f.Close(); }));
                return true;
            });
        }

        /// <summary>"Yazıcı Ayarları" from the main menu: invoices (and, with irsaliye, waybills) printed to this file (its path typed as the printer, the box to print to a file ticked), or with dosyaya false to the printer of this name, then Kaydet.</summary>
        public static void FaturaYazicisi(frmAnaMenu ana, string dosya, string irsaliye = null, bool dosyaya = true)
        {
            Cevapla(() => MenudenAc(ana, "Yazıcı Ayarları"), f => f is YaziciSecForm && Yazicilar(f, dosya, irsaliye, dosyaya));
        }

        /// <summary>The same typed into the Yazıcı Ayarları window f (the invoice printer when dosya is not null), then Kaydet.</summary>
        public static bool Yazicilar(Form f, string dosya, string irsaliye, bool dosyaya = true)
        {
            if (dosya != null)
            {
                Alan<ComboBoxEdit>(f, "cmbFaturaYazici").EditValue = dosya;
                Alan<CheckEdit>(f, "chkFaturaDosyayaYazdir").Checked = dosyaya;
            }
            if (irsaliye != null)
            {
                Alan<ComboBoxEdit>(f, "cmbIrsaliyeYazici").EditValue = irsaliye;
                Alan<CheckEdit>(f, "chkIrsaliyeDosyayaYazdir").Checked = dosyaya;
            }
            Tikla(f, "Kaydet");
            return true;
        }

        /// <summary>Types a value into a grid cell: the cell is focused, its editor opened, the text typed and the editor closed.</summary>
        public static void Yaz(GridView v, int satir, string alan, object deger)
        {
            v.FocusedRowHandle = satir;
            v.FocusedColumn = v.Columns[alan];
            v.ShowEditor();
            if (v.ActiveEditor != null) v.ActiveEditor.EditValue = deger;
            else v.EditingValue = Convert.ToString(deger, System.Globalization.CultureInfo.CurrentCulture);
            v.CloseEditor();
            Application.DoEvents();
        }

        public static int Satir(GridView v, string alan, object deger)
        {
            return Enumerable.Range(0, v.RowCount).Single(i => Convert.ToString(v.GetRowCellValue(i, alan)) == Convert.ToString(deger));
        }

        /// <summary>The caption and text of a box of Mono's MessageBox ("Hata: Geçersiz değer: abc"); null for another window.</summary>
        public static string Kutu(Form d)
        {
            // (Mono's message box paints its text, which it keeps in msgbox_text)
            return d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) is string metin ? d.Text + ": " + metin : null;
        }

        /// <summary>
        /// Runs a job while the dialogs it opens are answered: a message box gets its default button
        /// (its cancel button with hayir; its text kept), any other new window is handed to cevap
        /// (which closes it).
        /// </summary>
        public static List<string> Cevapla(Action is_, Func<Form, bool> cevap = null, bool hayir = false)
        {
            var mesajlar = new List<string>();
            var onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var bekci = new Timer { Interval = 150 })
            {
                bekci.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (onceki.Contains(d) || !d.Visible) continue;
                        // (a window being answered can open others: the tick runs again inside it)
                        onceki.Add(d);
                        if (d is MesajKutusu)
                        {
                            mesajlar.Add(string.Join(" ", Alti(d).Select(x => x.Text)));
                            ((IButtonControl)(hayir ? d.CancelButton : d.AcceptButton)).PerformClick();
                        }
                        else if (cevap == null || !cevap(d)) onceki.Remove(d);
                    }
                };
                bekci.Start();
                is_();
            }
            return mesajlar;
        }

        /// <summary>
        /// The ID of a value of Sabit Değerler (frmSabitDegerler: the kind tipAdi picked, the value
        /// typed into a new row, Kaydet) of the kind tip it writes; typed there when missing.
        /// </summary>
        public static object Sabit(string tipAdi, string tip, string deger)
        {
            string sql = "SELECT MIN(sabitID) FROM frSabitler WHERE SabitTipi = '" + tip + "' AND deger1 = '" + deger + "'";
            if (Deger(sql) is DBNull)
                using (var f = new DorneNo.Tanimlamalar.frmSabitDegerler())
                {
                    f.Show();
                    Application.DoEvents();
                    Alti(f).OfType<ComboBoxEdit>().Single().EditValue = tipAdi;
                    Application.DoEvents();
                    Tikla(f, "Yeni");
                    var v = (GridView)Alti(f).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                    Yaz(v, v.FocusedRowHandle, "deger1", deger);
                    Tikla(f, "Kaydet");
                }
            return Deger(sql);
        }

        /// <summary>A product (um "U") or material ("M") of unit ADET and this VAT rate, both from Sabit Değerler.</summary>
        public static long Urun(string ad, decimal fiyat, decimal kdv, string um = "U")
        {
            object kdvID = Sabit("KDV Oranları", "KDV", kdv.ToString()), birim = Sabit("Birimler", "birim", "ADET");
            return Convert.ToInt64(Deger("INSERT INTO frUrun(urunAdi, urunMalzeme, birim, perakendeFiyati, kdvOranID, aktifPasif, servisSira) VALUES('" + ad + "', '" + um + "', " + birim + ", " +
                fiyat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + kdvID + ", 1, 1) SELECT SCOPE_IDENTITY()"));
        }

        /// <summary>The dealer buys this product, at this price (VAT included).</summary>
        public static void Alis(long bayi, long urun, decimal fiyat)
        {
            Calistir("INSERT INTO frBayiAlis(bayiID, urunIDFK, alisFiyati, urunPerakendeFiyat, kdvDahil, aktif, siparis) VALUES(" + bayi + ", " + urun + ", " + fiyat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 1, 1, 1)");
        }

        /// <summary>
        /// A dealer on this route (round) of unit "Araç 1" that buys the product at this price (VAT
        /// included); the sub-dealer of anaBayi when one is given.
        /// </summary>
        public static long Bayi(string ad, long urun, decimal fiyat, int servisNo = 1, long anaBayi = 0)
        {
            object birim = Deger("SELECT ID FROM frDagitimBirimleri WHERE dagitimBirimi = 'Araç 1'") ?? Deger("INSERT INTO frDagitimBirimleri(dagitimBirimi, subeKodu) VALUES('Araç 1', 'MERKEZ') SELECT SCOPE_IDENTITY()");
            long bayi = Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, anaBayiID, aktifPasif, subeKodu, dagitimBirimi, servisSira) VALUES('" + ad + "', '" + ad + " Ltd.', 1, " + anaBayi + ", 1, 'MERKEZ', 'Araç 1', 1) SELECT SCOPE_IDENTITY()"));
            Alis(bayi, urun, fiyat);
            Genel.baglanti.Kaydet("INSERT INTO frServisDuzenleme(servisNo, frDagitimBirimiID, frBayiFirinFabrikaID, subeKodu, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi) VALUES(@servis, @birim, @bayi, 'MERKEZ', @bas, @bit)",
                new[] { Genel.baglanti.SetParameter("@servis", SqlDbType.Int, servisNo), Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, birim), Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, bayi),
                        Genel.baglanti.SetParameter("@bas", SqlDbType.DateTime, DateTime.Today.AddDays(-30)), Genel.baglanti.SetParameter("@bit", SqlDbType.DateTime, DateTime.Today.AddYears(1)) }, false);
            return bayi;
        }

        /// <summary>A supplier of the branch (bayiCinsiID 3, "Tedarikçi").</summary>
        public static long Tedarikci(string ad)
        {
            return Convert.ToInt64(Deger("INSERT INTO frBayiFirinFabrika(firinBayi, unvan, bayiCinsiID, aktifPasif, subeKodu, servisSira) VALUES('" + ad + "', '" + ad + " A.Ş.', 3, 1, 'MERKEZ', 1) SELECT SCOPE_IDENTITY()"));
        }

        /// <summary>
        /// A delivery run of unit "Araç 1" from the nav button "Sevkiyat (F12)": the day's sheet is
        /// made from the routes, the unit's run (round servisNo) opened from the pivot (double click)
        /// in the sales window (frmSatis), where satis types the lines; the waybill is printed (its
        /// button dugme) into the file irsaliye (with dosyaya false to the printer of that name) and
        /// the window closed; with a file fatura, the unit's invoices are printed into it from the
        /// delivery window (both set in "Yazıcı Ayarları"). The messages the job showed.
        /// </summary>
        public static List<string> Teslimat(frmAnaMenu ana, Action<Form> satis, string irsaliye, string fatura = null, int servisNo = 1,
            string dugme = "Fiyatlı İrsaliye Yazdır", bool dosyaya = true)
        {
            FaturaYazicisi(ana, fatura ?? "", irsaliye, dosyaya);
            var sevkiyat = SevkiyatAc(ana, servisNo);
            DataGridView hucreler = Alti(sevkiyat.pivotGridControl1).OfType<DataGridView>().Single();
            var mesajlar = Cevapla(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(hucreler, new object[] { new DataGridViewCellEventArgs(hucreler.CurrentCell.ColumnIndex, sevkiyat.pivotGridControl1.Cells.FocusedCell.Y) }), d =>
            {
                if (!(d is frmSatis)) return false;
                satis(d);
                // pressed from the window's own loop, so that the message it shows is answered
                d.BeginInvoke((Action)(() => { BarTikla(d, dugme); d.Close(); }));
                return true;
            });
            if (fatura != null) mesajlar.AddRange(Cevapla(() => BarTikla(sevkiyat, "Dağıtım Birimi Satış Faturaları")));
            return mesajlar;
        }

        /// <summary>The delivery window from the nav button "Sevkiyat (F12)" (the day's sheet made from the routes), the pivot's cell of unit "Araç 1" on round servisNo focused.</summary>
        public static frmSevkiyat SevkiyatAc(frmAnaMenu ana, int servisNo = 1)
        {
            var sevkiyat = (frmSevkiyat)DugmedenAc(ana, "Günlük İşlemler", "Sevkiyat (F12)");
            var pivot = sevkiyat.pivotGridControl1;
            var alanlar = pivot.Fields.Cast<DevExpress.XtraPivotGrid.PivotGridField>();
            int satir = Enumerable.Range(0, pivot.Cells.RowCount).Single(y => Equals(pivot.Cells.GetCellInfo(0, y).GetFieldValue(alanlar.Single(f => f.FieldName == "DagitimBirimiAdi")), "Araç 1")
                && Convert.ToInt32(pivot.Cells.GetCellInfo(0, y).GetFieldValue(alanlar.Single(f => f.FieldName == "servisNo"))) == servisNo);
            pivot.Cells.FocusedCell = new System.Drawing.Point(0, satir);
            return sevkiyat;
        }

        /// <summary>Types into the sales window (frmSatis) the quantity sold to the dealer and the payment taken on that line.</summary>
        public static void Sat(Form satis, long bayi, long urun, decimal miktar, decimal tahsilat = 0)
        {
            GridView v = Alan<GridView>(satis, "gridSatis");
            int s = Enumerable.Range(0, v.RowCount).Single(i => Convert.ToInt64(v.GetRowCellValue(i, "frBayiNo")) == bayi && Convert.ToInt64(v.GetRowCellValue(i, "urunNO")) == urun);
            Yaz(v, s, "satisMiktari", miktar);
            if (tahsilat != 0) Yaz(v, s, "tahsilatTutari", tahsilat);
        }

        /// <summary>
        /// A purchase invoice typed into "Satınalma Fatura Girişi": Yeni opens the header, the
        /// supplier is picked, series and number typed, "İrsaliyesiz Fatura" saves the header and
        /// opens the lines; each material is picked on the new line and its quantity typed; the
        /// lines' footer total is taken before Kaydet closes the invoice. The window and that total.
        /// </summary>
        public static (Form, string) GelenFatura(frmAnaMenu ana, long tedarikci, string seri, string no, params (long urun, decimal miktar)[] kalemler)
        {
            return GelenFatura(ana, tedarikci, seri, no, null, kalemler);
        }

        /// <summary>The same, with this certificate typed into each line's "Sertifika" (certificate tracking on).</summary>
        public static (Form, string) GelenFatura(frmAnaMenu ana, long tedarikci, string seri, string no, string sertifika, params (long urun, decimal miktar)[] kalemler)
        {
            Form f = MenudenAc(ana, "Satınalma Fatura Girişi");
            GridView v = Alan<GridView>(f, "gridFatura");
            string toplam = null;
            Assert.Empty(Cevapla(() =>
            {
                BarTikla(f, "Yeni");
                Alan<LookUpEdit>(f, "lkFirma").EditValue = tedarikci;
                Alan<TextEdit>(f, "txtFaturaSeri").Text = seri;
                Alan<TextEdit>(f, "txtFaturaNo").Text = no;
                Tikla(f, "İrsaliyesiz Fatura");
                Assert.True(Alan<DevExpress.XtraGrid.GridControl>(f, "gridControl1").Visible);
                foreach (var (urun, miktar) in kalemler)
                {
                    Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "malzemeID", urun);
                    Yaz(v, v.FocusedRowHandle, "adet", miktar);
                    if (sertifika != null) Yaz(v, v.FocusedRowHandle, "Sertifika", sertifika);
                    v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                }
                toplam = v.Columns["kdvliTutar"].SummaryText;
                BarTikla(f, "Kaydet");
            }));
            return (f, toplam);
        }

        /// <summary>A double click on the grid (its view's DoubleClick).</summary>
        public static void CiftTikla(GridView v)
        {
            DataGridView g = Alti(v.GridControl).OfType<DataGridView>().First();
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// A movement typed into the daily till's cash book ("Günlük Kasa"): on the new line income
        /// or expense and the source type are picked, a double click on the source opens the list
        /// of cards of that type, where the card is picked (double click; none for kart 0), the amount
        /// is typed, and Kaydet saves it. The messages the job showed.
        /// </summary>
        public static List<string> KasaHareketi(frmAnaMenu ana, string turu, string kaynakTipi, long kart, decimal tutar)
        {
            Form f = MenudenAc(ana, "Günlük Kasa");
            GridView v = Alan<GridView>(f, "gridView1");
            var mesajlar = Cevapla(() =>
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "khIslemTuru", turu);
                int s = v.FocusedRowHandle;
                Yaz(v, s, "khIslemKaynagiTipi", kaynakTipi);
                v.FocusedColumn = v.Columns["khIslemKaynagiText"];
                if (kart != 0) CiftTikla(v);
                Yaz(v, s, "khIslemTutari", tutar);
                Tikla(f, "Kaydet");
            }, d =>
            {
                if (!(d is DorneNo.Tanimlamalar.frmBayiList)) return false;
                GridView l = Alan<GridView>(d, "gridBayiList");
                l.FocusedRowHandle = Satir(l, "ID", kart);
                CiftTikla(l);
                return true;
            });
            f.Close();
            return mesajlar;
        }

        /// <summary>
        /// A free sales invoice typed into "Satış Faturası Düzenleme": the card is picked (the number
        /// the branch's series gave, which picking a card clears, typed back), "Fatura Satırları"
        /// shows the lines, each product is picked by name on the new line and its quantity typed;
        /// the lines' footer total is taken before Kaydet saves the invoice. The window and that total.
        /// </summary>
        public static (Form, string) SatisFaturasi(frmAnaMenu ana, long kart, params (string urun, decimal miktar)[] kalemler)
        {
            Form f = MenudenAc(ana, "Satış Faturası Düzenleme");
            string toplam = null;
            Assert.Empty(Cevapla(() =>
            {
                toplam = FaturaSatirlari(f, kart, kalemler);
                BarTikla(f, "Kaydet");
            }));
            return (f, toplam);
        }

        /// <summary>The card and the lines of that invoice typed into the window f (each line is saved as it is left), not yet saved by Kaydet; the lines' footer total.</summary>
        public static string FaturaSatirlari(Form f, long kart, params (string urun, decimal miktar)[] kalemler)
        {
            GridView v = Alan<GridView>(f, "gridFatura");
            var no = Alan<TextEdit>(f, "txtFaturaNo");
            string sira = no.Text;
            Alan<LookUpEdit>(f, "lkFirma").EditValue = kart;
            // Mono's ComboBox raises no TextChanged going from the empty item to the series,
            // so the number picking the card cleared is typed in again
            f.ActiveControl = no;
            no.Text = sira;
            f.ActiveControl = Alan<TextEdit>(f, "txtSiparisNo");
            Tikla(f, "Fatura Satırları");
            Assert.True(Alan<DevExpress.XtraEditors.PanelControl>(f, "panelControl2").Visible);
            foreach (var (urun, miktar) in kalemler)
            {
                Yaz(v, DevExpress.XtraGrid.GridControl.NewItemRowHandle, "urunAdi", urun);
                Yaz(v, v.FocusedRowHandle, "satisMiktari", miktar);
                v.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            }
            return v.Columns["toplamTutar"].SummaryText;
        }
    }

    /// <summary>
    /// The base of a test class that works the main window behind the licence check: its
    /// constructor takes Program.Main's steps after the check (the settings here, then Baglan, the
    /// login, Oku), Dispose puts the globals back and disposes the windows it opened (acilan);
    /// what a window throws on Mono's message loop (its Load) is handed to ThreadException and kept
    /// in hata.
    /// </summary>
    public abstract class Oturum : IDisposable
    {
        readonly string programAdi = AyarlariKaydet.ProgramAdi;
        readonly ClassSqlSrvBaglan[] baglantilar = { Genel.baglanti, Genel.baglantiPOS, Genel.baglantiServer };
        readonly string[] ayarlar = { DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString, DorneNo.Properties.Settings.Default.EPADTESTConnectionString, DorneNo.Properties.Settings.Default.enderConn };
        readonly System.Threading.ThreadExceptionEventHandler hataAl;
        readonly string master;
        protected readonly List<Form> acilan = new List<Form>();
        protected string hata;

        /// <summary>The login's day (the date the program books on), set by Baglan.</summary>
        protected DateTime bugun => GlobalDegiskenler.logindatetime.Value.Date;

        /// <summary>The class's databases (hazir), then the settings of the program named.</summary>
        protected Oturum(Lazy<bool> hazir, string program, string master, string firma)
        {
            bool h = hazir.Value;
            hataAl = (s, e) => hata += e.Exception + "; ";
            Application.ThreadException += hataAl;
            Booking.Ayarlar(program, master, firma);
            this.master = master;
        }

        /// <summary>
        /// Program.Main's connection: the rights list, the connections, the master database, with
        /// harici the external one (EPADTEST; with hariciAyari its connection setting too), the
        /// login's date.
        /// </summary>
        protected void Baglan(bool harici, bool hariciAyari)
        {
            Yetkilendirme.YetkiListesiOlustur();
            Genel.baglanti = Genel.baglantiPOS = Genel.baglantiServer = VTBAGLAN.Bagla();
            Assert.True(Genel.baglanti.Open());
            Genel.baglanti.MasterVeriTabani = master;
            if (harici) Genel.baglanti.HariciVeriTabani = "EPADTEST";
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = VTBAGLAN.Bagla(master).DorneNoConnectionString;
            if (hariciAyari) DorneNo.Properties.Settings.Default.EPADTESTConnectionString = VTBAGLAN.Bagla("EPADTEST").DorneNoConnectionString;
            DateTime simdi = DateTime.Now;
            GlobalDegiskenler.sistemTarihi = simdi;
            GlobalDegiskenler.logindatetime = new DateTimePicker { Value = simdi };
        }

        /// <summary>
        /// Program.Main after the login: the Global classes' master connection
        /// (Global.FKM and Global.SQL are named again by eEvrak's copy: DorneNo's are reached by
        /// name), the parameters, printers, barcode and LOGO settings read.
        /// </summary>
        protected void Oku()
        {
            var cs = new SqlConnectionStringBuilder(Genel.baglanti.con.ConnectionString);
            Type fkm = typeof(frmAnaMenu).Assembly.GetType("Global.FKM");
            fkm.GetField("MasterVeriTabani").SetValue(null, master);
            fkm.GetField("SQLServer").SetValue(null, cs.DataSource);
            fkm.GetField("SQLUserName").SetValue(null, cs.UserID);
            fkm.GetField("SqlPassword").SetValue(null, cs.Password);
            fkm.GetField("MasterCon").SetValue(null, typeof(frmAnaMenu).Assembly.GetType("Global.SQL").GetMethod("MakeConnectionString")
                .Invoke(null, new object[] { cs.Password, cs.UserID, cs.DataSource, master }));
            GlobalDegiskenler.ParametreOku();
            Yazici.YaziciOku();
            GlobalDegiskenler.BarkodOku();
            DorneNo.Logo.Logo_TigerPlus.Oku();
        }

        /// <summary>The main window, as Application.Run gets it.</summary>
        protected frmAnaMenu AnaMenu()
        {
            var ana = new frmAnaMenu();
            acilan.Add(ana);
            ana.Show();
            Application.DoEvents();
            return ana;
        }

        public virtual void Dispose()
        {
            foreach (Form f in acilan) f.Dispose();
            Application.ThreadException -= hataAl;
            AyarlariKaydet.ProgramAdi = programAdi;
            DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = ayarlar[0];
            DorneNo.Properties.Settings.Default.EPADTESTConnectionString = ayarlar[1];
            DorneNo.Properties.Settings.Default.enderConn = ayarlar[2];
            Yetkilendirme.YetkiListesiOlustur();
            if (Genel.baglanti != baglantilar[0]) Genel.baglanti.Close();
            Genel.baglanti = baglantilar[0];
            Genel.baglantiPOS = baglantilar[1];
            Genel.baglantiServer = baglantilar[2];
            Genel.FirmaKodu = Genel.SubeKodu = Genel.DepoKodu = Genel.User = "";
            GlobalDegiskenler.Master = false;
        }
    }
}
