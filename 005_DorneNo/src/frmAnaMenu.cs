/*
 * Prepares the main menu when the form loads, in a fixed order: database connections, culture,
 * translated captions, database changes, working folders, saved layout, item visibility, clock,
 * logo and branch/warehouse selectors. Two connection strings are built from the credentials of
 * the already open connection and differ only in catalog. Menu items, nav bar groups and buttons
 * start from their designer settings and are then narrowed by the Master flag, the licensed
 * feature flags in FirmaBilgileri, program settings and, when Ozellik22 is on, per-user permission
 * numbers checked through Yetkilendirme.YetkiSor. Almost every check hides or disables; only a few
 * items are set visible, so an item stays shown only if no check hides it. The branch and
 * warehouse selectors get their handlers before their start values are assigned, with
 * loaddanGeldim already true.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IxriRio;
using SolviRo;
using DorneNo.Kiosk;
using System.Data.SqlClient;
using SysaVo;
using FirmaBilgileri = SysaVo.Sifre.FirmaBilgileri;

namespace DorneNo{
public partial class frmAnaMenu : XtraForm{
/// <summary>
/// Runs once per form load and has no return value. Its effects go into shared static state
/// (AD_Global, Genel, GlobalDegiskenler), into the database, into the file system and into the
/// form's controls.
/// </summary>
private void frmAnaMenu_Load(object sender, EventArgs e){
    		// The builder splits the live connection string into parts, so the server, user and
    		// password can be reused for a second database on the same server.
    		string baglantiStr = Genel.baglanti.con.ConnectionString;
    		SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(baglantiStr);
    		// Only the catalog differs between the two results: Con points at AktifVeriTabani and
    		// MasterCon at MasterVeriTabani. The arguments go in the order password, user, server,
    		// database.
    		AD_Global.Con = AD_Global.MakeConnectionString(connectionStringBuilder.Password, connectionStringBuilder.UserID, connectionStringBuilder.DataSource, Genel.baglanti.AktifVeriTabani);
    		AD_Global.MasterCon = AD_Global.MakeConnectionString(connectionStringBuilder.Password, connectionStringBuilder.UserID, connectionStringBuilder.DataSource, Genel.baglanti.MasterVeriTabani);
    
    		// An unset country (Parametreler's "Ülke" left empty) takes the culture the program runs
    		// in, so typed amounts are read as Convert.ToDecimal reads them; any other value than "Turkey" or
    		// "Dutch" falls back to en-US. DecimalChar below uses a comma only for Turkey, so a
    		// "Dutch" setting gets the nl-NL culture but '.' as the decimal character.
    		var kultur = System.Globalization.CultureInfo.CurrentCulture;
    		// The comparisons are exact and case-sensitive. Country "Turkey" gives "tr-TR",
    		// "turkey" or "Germany" give "en-US", and a null Country matches neither literal nor
    		// "" and also ends at "en-US".
    		Genel.Culture = GlobalDegiskenler.Country == "Turkey" ? "tr-TR" : GlobalDegiskenler.Country == "Dutch" ? "nl-NL" : GlobalDegiskenler.Country == "" ? kultur.Name : "en-US";
    		// Traced the same way: "Turkey" gives ',', null or "Dutch" give '.', and "" takes the
    		// first character of the running culture's separator, such as ',' under a culture that
    		// writes 1,5.
    		Genel.DecimalChar = GlobalDegiskenler.Country == "" ? kultur.NumberFormat.NumberDecimalSeparator[0] : GlobalDegiskenler.Country == "Turkey" ? ',' : '.';
    
    		// The translation calls run before the caption set below, so barButtonItem245 ends up
    		// with the fixed Turkish text whatever the chosen language. The bar manager and nav
    		// bar lookups are keyed by the form's Name.
    		frmLanguageTranslates.TranslateDevForm(this, AD_Global.Lang);
    		frmLanguageTranslates.TranslateBarManager(Name, barManager1, AD_Global.Lang);
    		frmLanguageTranslates.TranslateNavBar(Name, navBarControl1, AD_Global.Lang);
    
    		// When the flag is off, the two items keep whatever visibility the designer gave them.
    		if (GlobalDegiskenler.LOGO)
    		{
    			barButtonItem310.Visibility = BarItemVisibility.Always;
    			barButtonItem311.Visibility = BarItemVisibility.Always;
    		}
    
    		Global.Islem.CreateTableUCGE();
    		// Closing brackets are doubled so the name stays inside its [ ] quotes. For example,
    		// "Shop]1" becomes "Shop]]1" and is written as [Shop]]1]. A null database name turns
    		// into an empty string here.
    		string vtAdi = (Genel.baglanti.AktifVeriTabani ?? "").Replace("]", "]]");
    		// These statements run on every load. Running one again on a column that is already
    		// VARCHAR(3) NULL leaves it as it is. SQL Server refuses the change while a stored
    		// value is longer than three characters.
    		AD_Global.LoadData("ALTER TABLE [" + vtAdi + "].[dbo].[frSevkiyat] ALTER COLUMN faturaSeriNo VARCHAR(3) NULL;", Genel.baglanti.con);
    		AD_Global.LoadData("ALTER TABLE [" + vtAdi + "].[dbo].[frSevkiyat] ALTER COLUMN irsaliyeSeriNo VARCHAR(3) NULL;", Genel.baglanti.con);
    		AD_Global.LoadData("ALTER TABLE [" + vtAdi + "].[dbo].[frGelenFaturaHeader] ALTER COLUMN fatureSeri VARCHAR(3) NULL;", Genel.baglanti.con);
    		AD_Global.LoadData("ALTER TABLE [" + vtAdi + "].[dbo].[frGelenIrsaliye] ALTER COLUMN irsaliyeSeriNo VARCHAR(3) NULL;", Genel.baglanti.con);
            // Both branches remove the EFATURANO rows. If an eFatura row exists, they are deleted;
            // otherwise they are renamed to eFatura. Either way no row with SabitTipi 'EFATURANO'
            // is left afterwards.
            AD_Global.LoadData("if EXISTS (select * from [" + vtAdi + "].[dbo].frSabitler where SabitTipi='eFatura') " +
                "BEGIN delete [" + vtAdi + "].[dbo].frSabitler where SabitTipi='EFATURANO' END " +
                "ELSE BEGIN UPDATE[" + vtAdi + "].[dbo].frSabitler set SabitTipi='eFatura' where SabitTipi='EFATURANO' END ", Genel.baglanti.con);
    		// Convert.ToBoolean accepts "True" or "false" in any case, returns false for null and
    		// throws for "" or other text. Any exception here is swallowed: the flag keeps its
    		// earlier value, and neither the timer nor the menu item is turned on.
    		try
    		{
    			GlobalDegiskenler.Yemeksepeti = Convert.ToBoolean(AyarlariKaydet.AyarGetir("Yemeksepeti"));
    			if (GlobalDegiskenler.Yemeksepeti)
    			{
    				// The timer is enabled only on this path. Without the flag it stays at its
    				// designer setting.
    				YemekSepetiTimer.Enabled = true;
    				yeneksepeti.Visibility = BarItemVisibility.Always;
    				// Only the row count matters. One or more orders with Status 'Yeni' switch the
    				// item to the filled image; with none it keeps its designer glyph.
    				DataTable yeniSiparisler = AD_Global.LoadData("SELECT OrderId  FROM [" + vtAdi + "].[dbo].[ysOrders] WHERE Status='Yeni'", Genel.baglanti.con);
    				if (yeniSiparisler.Rows.Count != 0)
    				{
    					yeneksepeti.Glyph = Properties.Resources.YemeksepetiDolu;
    				}
    			}
    		}
    		catch
    		{
    		}
    		// The working folders sit under C:\BELDENO (the folder the setting BELDENO names, Global.Islem.Yol).
    		// CreateDirectory also creates the parent folders, so the first call creates C:\BELDENO as
    		// well. An existing folder is left as it is.
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eIrsaliyeTemp")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eIrsaliyeTemp"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\Terazi Temp")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\Terazi Temp"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\Temp")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\Temp"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\Config")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\Config"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\Images")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\Images"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eFaturaPDF")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eFaturaPDF"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eArsivPDF")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eArsivPDF"));
    		}
    		// the e-document senders write their PDFs here (GetData)
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eFaturaeArsivPdf")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eFaturaeArsivPdf"));
    		}
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\eIrsaliyePDF")))
    		{
    			Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\eIrsaliyePDF"));
    		}
    		// The design folder is kept per active database. When the name is null it collapses to
    		// "C:\BELDENO\\Dizayn".
    		if (!Directory.Exists(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn")))
            {
                // Designs are copied only when this folder did not exist yet. If the folder is
                // already there, even empty, nothing is copied.
                Directory.CreateDirectory(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn"));
                // the e-invoice and e-archive designs shipped beside DorneNo.exe (Dizayn\eFatura.xslt, eArşiv.xslt),
                // into the folder the setting BELDENO names (a C:\ path it leaves as written is no folder under Mono)
                string dizaynKlasoru = Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\");
                // The trailing backslash in dizaynKlasoru lets the file name be appended directly.
                // If the Dizayn folder beside the assembly is missing, Directory.GetFiles throws
                // and the rest of Load does not run. File.Copy does not overwrite files, which is
                // fine here because the target folder was just created.
                if (!dizaynKlasoru.StartsWith("C:\\"))
                    foreach (string dizayn in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(frmAnaMenu).Assembly.Location), "Dizayn")))
                        File.Copy(dizayn, dizaynKlasoru + Path.GetFileName(dizayn));
    		}
            // This comes after translation, so the caption is always this fixed text.
            barButtonItem245.Caption = "Ana Bayi Birleşik Fatura Listesi";
            // The stored form settings are keyed per company type: FaturaSirket "Fatura" reads the
            // key "AnaMenuFatura".
            AyarlariKaydet.FormOku("AnaMenu" + GlobalDegiskenler.FaturaSirket, this);
    		if (!GlobalDegiskenler.Master)
    		{
    			// The saved bar layout is restored before the visibility rules below run, so a
    			// layout saved with an item shown cannot override a rule that hides it. Master
    			// users get the designer layout instead.
    			barManager1.RestoreLayoutFromRegistry("DorneNoAnamenuBar");
    		}
    		// The start value is assigned before the handler is attached, so loading the login
    		// date does not raise bbTarih_EditValueChanged.
    		bbTarih.EditValue = GlobalDegiskenler.logindatetime.Value;
            bbTarih.EditValueChanged += bbTarih_EditValueChanged;
    		// An empty setting keeps the current skin. Any other text is used directly as the skin
    		// name.
    		string skin = AyarlariKaydet.AyarGetir(GlobalDegiskenler.FaturaSirket + "Skin");
    		if (skin != "")
    		{
    			UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = skin;
    		}
    		// With caller ID on, CIDV5 or ARG is created and shown according to the exact device
    		// string. Any other value creates nothing and leaves callerID unchanged. The casts are
    		// needed because Show is called through the concrete type.
    		if (!GlobalDegiskenler.CallerIDKullan)
    		{
                barButtonItem188.Visibility = BarItemVisibility.Never;
    		}
    		else
    		{
    			string callerIDCihaz = GlobalDegiskenler.CallerIDCihaz;
    			if (!(callerIDCihaz == "CIDV5"))
    			{
    				if (callerIDCihaz == "ARG")
    				{
                        callerID = new ARG();
                        ((ARG) callerID).Show();
    				}
    			}
    			else
    			{
                    callerID = new CIDV5();
                    ((CIDV5)callerID).Show();
    			}
    		}
    		// For non-master users these items are hidden, among them the date picker bbTarih, so
    		// only master users can change the working date.
    		if (!GlobalDegiskenler.Master)
    		{
    			barButtonItem39.Visibility = BarItemVisibility.Never;
    			barButtonItem104.Visibility = BarItemVisibility.Never;
    			barButtonItem105.Visibility = BarItemVisibility.Never;
    			barButtonItem106.Visibility = BarItemVisibility.Never;
    			barButtonItem108.Visibility = BarItemVisibility.Never;
    			barButtonItem111.Visibility = BarItemVisibility.Never;
    			barButtonItem113.Visibility = BarItemVisibility.Never;
    			barButtonItem114.Visibility = BarItemVisibility.Never;
    			barButtonItem128.Visibility = BarItemVisibility.Never;
    			barButtonItem138.Visibility = BarItemVisibility.Never;
    			barButtonItem154.Visibility = BarItemVisibility.Never;
    			barButtonItem169.Visibility = BarItemVisibility.Never;
    			barButtonItem179.Visibility = BarItemVisibility.Never;
    			barButtonItem180.Visibility = BarItemVisibility.Never;
    			barButtonItem146.Visibility = BarItemVisibility.Never;
    			barButtonItem192.Visibility = BarItemVisibility.Never;
    			barButtonItem144.Visibility = BarItemVisibility.Never;
                barButtonItem212.Visibility = BarItemVisibility.Never;
                barButtonItem220.Visibility = BarItemVisibility.Never;
                barSubItem13.Visibility = BarItemVisibility.Never;
                barSubItem34.Visibility = BarItemVisibility.Never;
                barButtonItem261.Visibility = BarItemVisibility.Never;
                barButtonItem264.Visibility = BarItemVisibility.Never;
                barButtonItem266.Visibility = BarItemVisibility.Never;
                bbTarih.Visibility = BarItemVisibility.Never;
    		}
    		if (!Genel.TransferServisi)
    		{
    			barButtonItem276.Visibility = BarItemVisibility.Never;
    		}
    		if (!GlobalDegiskenler.POSAktarimGoster)
    		{
                barButtonItem234.Visibility = BarItemVisibility.Never;
    		}
            // These two are forced visible here, before the feature and permission checks.
            // barButtonItem46 can still be hidden by Ozellik5 or permission 314, and
            // barButtonItem14 by Ozellik7 or permission 216.
            barButtonItem14.Visibility = BarItemVisibility.Always;
            barButtonItem46.Visibility = BarItemVisibility.Always;
    		// Each feature flag can only hide items, never show them. An item listed under several
    		// flags, such as barButtonItem162 under Ozellik5, Ozellik10 and permission 209, stays
    		// visible only if none of them hides it.
    		if (!FirmaBilgileri.Ozellik1)
    		{
    			SubeSecimiEditItem.Visibility = BarItemVisibility.Never;
    		}
    		// These items disappear only when both Ozellik1 and Ozellik2 are off.
    		if (!FirmaBilgileri.Ozellik1 && !FirmaBilgileri.Ozellik2)
    		{
    			barButtonItem106.Visibility = BarItemVisibility.Never;
                barSubItem4.Visibility = BarItemVisibility.Never;
                barButtonItem58.Visibility = BarItemVisibility.Never;
                barButtonItem218.Visibility = BarItemVisibility.Never;
                simpleButton8.Visible = false;
    		}
    		if (!FirmaBilgileri.Ozellik3)
    		{
    			barButtonItem150.Visibility = BarItemVisibility.Never;
                barButtonItem141.Visibility = BarItemVisibility.Never;
                barButtonItem186.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik5)
    		{
    			barSubItem10.Visibility = BarItemVisibility.Never;
                barButtonItem162.Visibility = BarItemVisibility.Never;
                barSubeUrunCikis.Visibility = BarItemVisibility.Never;
                barSubeUrunGiris.Visibility = BarItemVisibility.Never;
                barButtonItem163.Visibility = BarItemVisibility.Never;
                barSubeMlzCikis.Visibility = BarItemVisibility.Never;
                barSubeMlzGiris.Visibility = BarItemVisibility.Never;
                barSubItem27.Visibility = BarItemVisibility.Never;
                barSubItem30.Visibility = BarItemVisibility.Never;
                barButtonItem78.Visibility = BarItemVisibility.Never;
                barButtonItem29.Visibility = BarItemVisibility.Never;
                barButtonItem96.Visibility = BarItemVisibility.Never;
                barButtonItem101.Visibility = BarItemVisibility.Never;
                barButtonItem99.Visibility = BarItemVisibility.Never;
                barButtonItem15.Visibility = BarItemVisibility.Never;
                barButtonItem115.Visibility = BarItemVisibility.Never;
                barButtonItem157.Visibility = BarItemVisibility.Never;
                barButtonItem158.Visibility = BarItemVisibility.Never;
                barButtonItem25.Visibility = BarItemVisibility.Never;
                barButtonItem26.Visibility = BarItemVisibility.Never;
                barButtonItem46.Visibility = BarItemVisibility.Never;
                barButtonItem89.Visibility = BarItemVisibility.Never;
                barButtonItem95.Visibility = BarItemVisibility.Never;
                barAracKM.Visibility = BarItemVisibility.Never;
                button1.Visible = false;
    		}
    		if (!FirmaBilgileri.Ozellik6)
    		{
    			barButtonItem93.Visibility = BarItemVisibility.Never;
                barButtonItem94.Visibility = BarItemVisibility.Never;
                barButtonItem237.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik7)
    		{
    			barSubItem23.Visibility = BarItemVisibility.Never;
                barButtonItem14.Visibility = BarItemVisibility.Never;
                barButtonItem51.Visibility = BarItemVisibility.Never;
                barButtonItem85.Visibility = BarItemVisibility.Never;
                navBarItem5.Visible = false;
                simpleButton2.Visible = false;
                button18.Visible = false;
                button19.Visible = false;
                button5.Visible = false;
    			barButtonItem2.Visibility = BarItemVisibility.Never;
    			// navBarGroup6 is hidden only when both Ozellik7 and Ozellik12 are off. With
    			// Ozellik12 on it stays, even though Ozellik7 hid items inside it.
    			if(!FirmaBilgileri.Ozellik12)
    			    navBarGroup6.Visible = false;
    		}
    		if (!FirmaBilgileri.Ozellik8)
    		{
    			barButtonItem147.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik9)
    		{
    			barSubItem35.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik17)
    		{
    			barButtonItem216.Visibility = BarItemVisibility.Never;
    			barButtonItem217.Visibility = BarItemVisibility.Never;
    			barButtonItem255.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik10)
    		{
    			simpleButton1.Visible = false;
    			barButtonItem161.Visibility = BarItemVisibility.Never;
                barButtonItem162.Visibility = BarItemVisibility.Never;
                barButtonItem163.Visibility = BarItemVisibility.Never;
                barButtonItem181.Visibility = BarItemVisibility.Never;
                barButtonItem221.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik11)
    		{
    			barButtonItem146.Visibility = BarItemVisibility.Never;
    			barButtonItem184.Visibility = BarItemVisibility.Never;
    			barButtonItem185.Visibility = BarItemVisibility.Never;
    			depoSecimiEditItem.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik12)
    		{
    			button20.Visible = false;
    		}
    		if (!FirmaBilgileri.Ozellik9)
    		{
    			barButtonItem144.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik15)
    		{
    			barButtonItem209.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik16)
    		{
    			barButtonItem13.Visibility = BarItemVisibility.Never;
    			barButtonItem300.Visibility = BarItemVisibility.Never;
    			simpleButton11.Visible = false;
    		}
    		if (!FirmaBilgileri.Ozellik19)
    		{
    			barSubItem20.Visibility = BarItemVisibility.Never;
    		}
    		if (!FirmaBilgileri.Ozellik20)
    		{
                barButtonItem255.Visibility = BarItemVisibility.Never;
    			barButtonItem260.Visibility = BarItemVisibility.Never;
    			barButtonItem266.Visibility = BarItemVisibility.Never;
    		}
    		// Masters keep both buttons regardless of ESevkiyat. For others, the flag decides.
    		if (!GlobalDegiskenler.Master)
    		{
    			if (!GlobalDegiskenler.ESevkiyat)
    			{
    				simpleButton7.Visible = false;
    				simpleButton9.Visible = false;
    			}
    		}
    		// This tests the current visibility, so it only acts if nothing earlier, such as
    		// Ozellik5, has already hidden the submenu. For example, with SubeKodu "SUBE1" and
    		// Ozellik5 on, the submenu is hidden here; with "MERKEZ" it stays.
    		if (barSubItem10.Visibility == BarItemVisibility.Always)
    		{
    			if (Genel.SubeKodu != "MERKEZ")
    			{
    				barSubItem10.Visibility = BarItemVisibility.Never;
    			}
    		}
    		if (!GlobalDegiskenler.YeniVersiyon)
    		{
    			barButtonItem189.Visibility = BarItemVisibility.Never;
    		}
    		// These four checks run with MesajGoster off, and it is switched back on right after.
    		// Unlike the permission block further down, they disable the controls instead of
    		// hiding them.
    		Yetkilendirme.MesajGoster = false;
    		if (!Yetkilendirme.YetkiSor(103, YetkiTipi.Okuma))
    		{
    			button4.Enabled = false;
    		}
    		if (!Yetkilendirme.YetkiSor(105, YetkiTipi.Okuma))
    		{
    			button6.Enabled = false;
    		}
    		if (!Yetkilendirme.YetkiSor(214, YetkiTipi.Okuma))
    		{
    			barButtonItem9.Enabled = false;
    		}
    		if (!Yetkilendirme.YetkiSor(215, YetkiTipi.Okuma))
    		{
    			barButtonItem10.Enabled = false;
    		}
    		Yetkilendirme.MesajGoster = true;
    		// There are two exclusive paths. With Ozellik22, permission 902 decides on the two
    		// report buttons. Without it, the role string alone decides, and only the exact value
    		// "Kasiyer" narrows the menu.
    		if (FirmaBilgileri.Ozellik22)
    		{
    			Yetkilendirme.MesajGoster = false;
    			if (!Yetkilendirme.YetkiSor(902, YetkiTipi.Okuma))
    			{
    				button16.Visible = false;
    				button17.Visible = false;
    			}
    			Yetkilendirme.MesajGoster = true;
    		}
    		else
    		{
    			if (GlobalDegiskenler.etki == "Kasiyer")
    			{
    				bar2.Visible = false;
    				navBarGroup4.Visible = false;
    				navBarGroup5.Visible = false;
    				navBarGroup6.Expanded = true;
    				if (!GlobalDegiskenler.KasiyerRaporlariGorsun)
    				{
    					button16.Visible = false;
    					button17.Visible = false;
    					simpleButton2.Visible = false;
    				}
    			}
    		}
    		// This repeats part of the Ozellik10 rule. Either flag being off is enough to hide
    		// these two.
    		if (!GlobalDegiskenler.KasaDevriKullan)
    		{
    			simpleButton1.Visible = false;
    			barButtonItem161.Visibility = BarItemVisibility.Never;
    		}
    		// MesajGoster stays off for the whole block and is switched back on at its end, so
    		// none of the permission checks in between shows anything.
    		if (FirmaBilgileri.Ozellik22)
    		{
                Yetkilendirme.MesajGoster = false;
    			string takvimacilistaBaslat = AyarlariKaydet.AyarGetir("TakvimAcilistaBaslat");
    			// On first run the two start-up settings are missing. They are written back as
    			// "1", so both windows open now and on every later start until the setting is
    			// changed.
    			if (takvimacilistaBaslat == "")
    			{
    				AyarlariKaydet.AyarYaz("TakvimAcilistaBaslat", "1");
    				takvimacilistaBaslat = "1";
    			}
    			string beldenoHaberAcilistaBaslat = AyarlariKaydet.AyarGetir("BeldenoHaberAcilistaBaslat");
    			if (beldenoHaberAcilistaBaslat == "")
    			{
    				AyarlariKaydet.AyarYaz("BeldenoHaberAcilistaBaslat", "1");
    				beldenoHaberAcilistaBaslat = "1";
    			}
    			if (takvimacilistaBaslat == "1")
    			{
    				// The click handlers are called directly with null sender and event args, so
    				// they must not use either one.
    				this.barButtonItem148_ItemClick(null, null);
    			}
    			if (beldenoHaberAcilistaBaslat == "1")
    			{
    				this.barButtonItem182_ItemClick(null, null);
    			}
    			if (GlobalDegiskenler.FaturaSirket == "Fatura")
    			{
    				barSubItem11.Visibility = BarItemVisibility.Never;
    			}
    			// Each number is a separate permission. A denied number hides the listed top-level
    			// submenu or button together with its nav bar group where one is named.
    			if (!Yetkilendirme.YetkiSor(2, YetkiTipi.Okuma))
    			{
    				barSubItem7.Visibility = BarItemVisibility.Never;
    				navBarGroup5.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(3, YetkiTipi.Okuma))
    			{
                    barSubItem1.Visibility = BarItemVisibility.Never;
    				navBarGroup4.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(4, YetkiTipi.Okuma))
    			{
    				barSubItem2.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(5, YetkiTipi.Okuma))
    			{
    				barSubItem32.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(6, YetkiTipi.Okuma))
    			{
    				barSubItem3.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(7, YetkiTipi.Okuma))
    			{
                    barSubItem10.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(8, YetkiTipi.Okuma))
    			{
    				barSubItem11.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(9, YetkiTipi.Okuma))
    			{
    				barSubItem29.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(10, YetkiTipi.Okuma))
    			{
    				barButtonItem159.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(11, YetkiTipi.Okuma))
    			{
    				barSubItem8.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(12, YetkiTipi.Okuma))
    			{
    				barButtonItem107.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(13, YetkiTipi.Okuma))
    			{
    				barButtonItem178.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(14, YetkiTipi.Okuma))
    			{
    				barSubItem12.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(100, YetkiTipi.Okuma))
    			{
    				button1.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(101, YetkiTipi.Okuma))
    			{
    				button2.Visible = false;
    				simpleButton2.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(102, YetkiTipi.Okuma))
    			{
    				simpleButton11.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(103, YetkiTipi.Okuma))
    			{
    				button4.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(104, YetkiTipi.Okuma))
    			{
    				button5.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(105, YetkiTipi.Okuma))
    			{
    				button6.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(106, YetkiTipi.Okuma))
    			{
    				simpleButton7.Visible = false;
    				simpleButton9.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(200, YetkiTipi.Okuma))
    			{
    				barButtonItem15.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(201, YetkiTipi.Okuma))
    			{
    				barButtonItem78.Visibility = BarItemVisibility.Never;
    				barButtonItem29.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(102, YetkiTipi.Okuma))
    			{
    				barSubItem6.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(202, YetkiTipi.Okuma))
    			{
    				barButtonItem12.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(102, YetkiTipi.Okuma))
    			{
    				barButtonItem13.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(203, YetkiTipi.Okuma))
    			{
    				barButtonItem92.Visibility = BarItemVisibility.Never;
    			}
    			// A submenu is hidden only when every permission behind it is denied; its children
    			// are then checked one by one. For example, a user holding only 205 keeps
    			// barSubItem31 and barButtonItem75 but loses barButtonItem45, 93 and 94.
    			if (!Yetkilendirme.YetkiSor(204, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(205, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(206, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(207, YetkiTipi.Okuma))
    			{
    				barSubItem31.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(204, YetkiTipi.Okuma))
    			{
    				barButtonItem45.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(205, YetkiTipi.Okuma))
    			{
    				barButtonItem75.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(206, YetkiTipi.Okuma))
    			{
    				barButtonItem93.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(207, YetkiTipi.Okuma))
    			{
    				barButtonItem94.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(208, YetkiTipi.Okuma))
    			{
    				barSubItem5.Visibility = BarItemVisibility.Never;
    				navBarGroup7.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(209, YetkiTipi.Okuma))
    			{
                    barButtonItem162.Visibility = BarItemVisibility.Never;
    				barSubeUrunCikis.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(210, YetkiTipi.Okuma))
    			{
    				barSubeUrunGiris.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(211, YetkiTipi.Okuma))
    			{
                    barButtonItem163.Visibility = BarItemVisibility.Never;
    				barSubeMlzCikis.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(212, YetkiTipi.Okuma))
    			{
    				barSubeMlzGiris.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(213, YetkiTipi.Okuma))
    			{
    				barButtonItem44.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(213, YetkiTipi.Okuma))
    			{
    				btnDepoTakibi.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(214, YetkiTipi.Okuma))
    			{
    				barButtonItem9.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(103, YetkiTipi.Okuma))
    			{
    				barButtonItem69.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(105, YetkiTipi.Okuma))
    			{
    				barButtonItem11.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(215, YetkiTipi.Okuma))
    			{
    				barButtonItem10.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(104, YetkiTipi.Okuma))
    			{
    				barButtonItem2.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(216, YetkiTipi.Okuma))
    			{
    				barButtonItem14.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(217, YetkiTipi.Okuma))
    			{
    				barButtonItem51.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(218, YetkiTipi.Okuma))
    			{
    				barButtonItem59.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(219, YetkiTipi.Okuma))
    			{
    				barButtonItem60.Visibility = BarItemVisibility.Never;
    			}
                if (!Yetkilendirme.YetkiSor(220, YetkiTipi.Okuma))
                {
                    barButtonItem85.Visibility = BarItemVisibility.Never;
                }
    			if (!Yetkilendirme.YetkiSor(222, YetkiTipi.Okuma))
    			{
    				barButtonItem96.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(223, YetkiTipi.Okuma))
    			{
    				barButtonItem101.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(224, YetkiTipi.Okuma))
    			{
    				barButtonItem184.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(225, YetkiTipi.Okuma))
    			{
    				barButtonItem185.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(226, YetkiTipi.Okuma))
    			{
    				barButtonItem183.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(229, YetkiTipi.Okuma))
    			{
    				barButtonItem215.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(230, YetkiTipi.Okuma))
    			{
    				barButtonItem58.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(231, YetkiTipi.Okuma))
    			{
                    barButtonItem218.Visibility = BarItemVisibility.Never;
    				simpleButton8.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(300, YetkiTipi.Okuma))
    			{
    				button9.Visible = false;
    				barButtonItem164.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(301, YetkiTipi.Okuma))
    			{
    				button11.Visible = false;
    				barButtonItem165.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(302, YetkiTipi.Okuma))
    			{
                    button10.Visible = false;
    				barButtonItem166.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(303, YetkiTipi.Okuma))
    			{
                    button12.Visible = false;
                    barButtonItem28.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(304, YetkiTipi.Okuma))
    			{
                    button13.Visible = false;
    				barButtonItem167.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(305, YetkiTipi.Okuma))
    			{
                    barButtonItem168.Visibility = BarItemVisibility.Never;
                    barButtonItem124.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(306, YetkiTipi.Okuma))
    			{
                    barButtonItem157.Visibility = BarItemVisibility.Never;
                    barButtonItem25.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(307, YetkiTipi.Okuma))
    			{
                    button7.Visible = false;
                    barButtonItem158.Visibility = BarItemVisibility.Never;
                    barButtonItem26.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(308, YetkiTipi.Okuma))
    			{
    				barButtonItem43.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(309, YetkiTipi.Okuma))
    			{
    				barButtonItem33.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(310, YetkiTipi.Okuma))
    			{
    				barButtonItem142.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(311, YetkiTipi.Okuma))
    			{
    				barButtonItem34.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(312, YetkiTipi.Okuma))
    			{
    				barButtonItem127.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(313, YetkiTipi.Okuma))
    			{
    				barButtonItem31.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(314, YetkiTipi.Okuma))
    			{
                    barButtonItem46.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(315, YetkiTipi.Okuma))
    			{
    				barButtonItem155.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(317, YetkiTipi.Okuma))
    			{
    				barButtonItem80.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(318, YetkiTipi.Okuma))
    			{
    				barButtonItem122.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(319, YetkiTipi.Okuma))
    			{
    				barButtonItem32.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(400, YetkiTipi.Okuma))
    			{
    				barButtonItem21.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(400, YetkiTipi.Okuma))
    			{
    				btnTedarikciIcmali.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(401, YetkiTipi.Okuma))
    			{
    				barButtonItem135.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(401, YetkiTipi.Okuma))
    			{
    				btnTedarikciIcmalKalemleri.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(402, YetkiTipi.Okuma))
    			{
                    barButtonItem8.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(403, YetkiTipi.Okuma))
    			{
                    barButtonItem125.Visibility = BarItemVisibility.Never;
    			}
    			// Any one of 404 to 410 keeps the submenu. 406 hides no single item below, so a
    			// user holding only 406 sees barSubItem15 with all its listed children hidden.
    			if (!Yetkilendirme.YetkiSor(404, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(405, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(406, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(407, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(408, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(409, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(410, YetkiTipi.Okuma))
    			{
    				barSubItem15.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(404, YetkiTipi.Okuma))
    			{
                    barBayiEkstre.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(405, YetkiTipi.Okuma))
    			{
    				barButtonItem66.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(407, YetkiTipi.Okuma))
    			{
    				barButtonItem7.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(408, YetkiTipi.Okuma))
    			{
                    barButtonItem115.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(409, YetkiTipi.Okuma))
    			{
    				barButtonItem95.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(410, YetkiTipi.Okuma))
    			{
    				barButtonItem134.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(411, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(412, YetkiTipi.Okuma))
    			{
    				barSubItem16.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(411, YetkiTipi.Okuma))
    			{
    				barButtonItem23.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(412, YetkiTipi.Okuma))
    			{
    				barButtonItem49.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(413, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(414, YetkiTipi.Okuma))
    			{
    				barSubItem17.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(413, YetkiTipi.Okuma))
    			{
                    barButtonItem70.Visibility = BarItemVisibility.Never;
                    barButtonItem306.Visibility = BarItemVisibility.Never;
                    barButtonItem307.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(414, YetkiTipi.Okuma))
    			{
    				barButtonItem126.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(415, YetkiTipi.Okuma))
    			{
    				barSubItem18.Visibility = BarItemVisibility.Never;
                    barButtonItem71.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(416, YetkiTipi.Okuma))
    			{
                    barSubItem19.Visibility = BarItemVisibility.Never;
                    barButtonItem81.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(417, YetkiTipi.Okuma))
    			{
                    barSubItem23.Visibility = BarItemVisibility.Never;
                    barButtonItem143.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(418, YetkiTipi.Okuma))
    			{
    				barButtonItem131.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(419, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(420, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(421, YetkiTipi.Okuma))
    			{
    				barSubItem22.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(419, YetkiTipi.Okuma))
    			{
    				barButtonItem133.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(420, YetkiTipi.Okuma))
    			{
    				barButtonItem139.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(421, YetkiTipi.Okuma))
    			{
    				barButtonItem141.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(422, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(423, YetkiTipi.Okuma))
    			{
    				barSubItem24.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(422, YetkiTipi.Okuma))
    			{
    				barButtonItem67.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(423, YetkiTipi.Okuma))
    			{
    				barButtonItem68.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(424, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(425, YetkiTipi.Okuma))
    			{
    				barSubItem25.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(424, YetkiTipi.Okuma))
    			{
    				barButtonItem19.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(425, YetkiTipi.Okuma))
    			{
    				barButtonItem20.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(426, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(427, YetkiTipi.Okuma))
    			{
    				barSubItem26.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(426, YetkiTipi.Okuma))
    			{
                    barButtonItem89.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(427, YetkiTipi.Okuma))
    			{
    				barButtonItem132.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(428, YetkiTipi.Okuma))
    			{
    				barButtonItem76.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(429, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(430, YetkiTipi.Okuma) && !Yetkilendirme.YetkiSor(431, YetkiTipi.Okuma))
    			{
                    barSubItem27.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(429, YetkiTipi.Okuma))
    			{
    				barButtonItem82.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(430, YetkiTipi.Okuma))
    			{
    				barButtonItem83.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(431, YetkiTipi.Okuma))
    			{
    				barButtonItem84.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(432, YetkiTipi.Okuma))
    			{
    				barAracKM.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(433, YetkiTipi.Okuma))
    			{
    				barSubItem30.Visibility = BarItemVisibility.Never;
                    barButtonItem97.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(434, YetkiTipi.Okuma))
    			{
    				barButtonItem99.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(435, YetkiTipi.Okuma))
    			{
    				barButtonItem136.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(436, YetkiTipi.Okuma))
    			{
    				barButtonItem38.Visibility = BarItemVisibility.Never;
    			}
    			if (!Yetkilendirme.YetkiSor(437, YetkiTipi.Okuma))
    			{
                    barButtonItem160.Visibility = BarItemVisibility.Never;
    				barButtonItem208.Visibility = BarItemVisibility.Never;
    			}
    			// The numbers do not follow the button numbers: 904 controls button17 and 905
    			// controls button16.
    			if (!Yetkilendirme.YetkiSor(904, YetkiTipi.Okuma))
    			{
    				button17.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(905, YetkiTipi.Okuma))
    			{
    				button16.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(906, YetkiTipi.Okuma))
    			{
    				button15.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(907, YetkiTipi.Okuma))
    			{
    				button20.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(908, YetkiTipi.Okuma))
    			{
    				simpleButton2.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(909, YetkiTipi.Okuma))
    			{
    				button18.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(910, YetkiTipi.Okuma))
    			{
    				button19.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(1000, YetkiTipi.Okuma))
    			{
    				simpleButton3.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(1001, YetkiTipi.Okuma))
    			{
    				simpleButton4.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(1002, YetkiTipi.Okuma))
    			{
    				simpleButton5.Visible = false;
    			}
    			if (!Yetkilendirme.YetkiSor(1003, YetkiTipi.Okuma))
    			{
    			    simpleButton6.Visible = false;
    			}
    			// MesajGoster is switched back on here, closing the silent block.
    			Yetkilendirme.MesajGoster = true;
    		}
    		// These three items are hidden for every user and setting. Nothing later in the method
    		// shows them again.
    		barButtonItem153.Visibility = BarItemVisibility.Never;
            barButtonItem154.Visibility = BarItemVisibility.Never;
    		barButtonItem194.Visibility = BarItemVisibility.Never;
    		if (!GlobalDegiskenler.SeriNoYazdir)
    		{
    			barButtonItem254.Visibility = BarItemVisibility.Never;
                barButtonItem6.Visibility = BarItemVisibility.Never;
    			barButtonItem253.Visibility = BarItemVisibility.Never;
    			barButtonItem250.Visibility = BarItemVisibility.Never;
    			simpleButton12.Visible = false;
    			simpleButton10.Visible = false;
    		}
    		statusBarOlustur();

    		// The clock is refreshed by the timer every 5000 ms. saatGoster is also called once
    		// right away, so the time shows before the first Tick.
    		tmrSaat.Tick += tmrSaat_Tick;
    		tmrSaat.Interval = 5000;
    		tmrSaat.Start();
    		saatGoster();
    		// Every logo row is read, and each one overwrites the path and the picture, so the
    		// last row whose file loads wins. The path is stored before the image is read, so a
    		// row whose file fails still leaves its path in GlobalDegiskenler.logo while the
    		// picture keeps the last one that loaded.
    		if (Genel.programTipi != ProgramTipi.Musteri)
    		{
    			strSQL = "SELECT * FROM frSabitler WHERE SabitTipi='Logo'";
    			SqlDataReader Read = Genel.baglanti.drKayitGetir(strSQL,null);
    			while (Read.Read())
    			{
    				try
    				{
    					GlobalDegiskenler.logo = Read["deger1"].ToString().Trim();
    					pictureEdit3.EditValue = Image.FromFile(GlobalDegiskenler.logo);
    				}
    				catch (Exception)
    				{
    				}
    			}
    			// The reader is closed only after the loop. Errors from individual files are
    			// caught inside it and do not stop it.
    			Read.Close();
    		}

    		DataTable dtSubeler = new DataTable();
    		// The firm code is passed as a parameter. A null FirmaKodu becomes DBNull, and "=
    		// NULL" matches no row under SQL Server's default null handling, which leaves the
    		// branch list empty.
    		Genel.baglanti.dtVeriDoldur(BaglantiTipi.AktifVeriTabani, dtSubeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu", new SqlParameter[] { new SqlParameter("@firmaKodu", (object)Genel.FirmaKodu ?? DBNull.Value) });
    		foreach (DataRow dr in dtSubeler.Rows)
    		{
    			// Codes are trimmed and added in the order the query returns them. Duplicate codes
    			// are added more than once.
    			SubeSecimiComboBox.Items.Add(dr["subeKodu"].ToString().Trim());
    		}
    		// The flag is set before the handlers are attached and the start values assigned, so
    		// it is already true when those assignments raise EditValueChanged.
    		loaddanGeldim = true;
    		SubeSecimiEditItem.EditValueChanged += SubeSecimiEditItem_EditValueChanged;
    		depoSecimiEditItem.EditValueChanged += depoSecimiEditItem_EditValueChanged;
    		// The warehouse code is read before the branch value is assigned. That assignment
    		// raises the branch handler, and the warehouse box then receives the value as it was
    		// before that handler ran.
    		string depoKodu = Genel.DepoKodu;
    		SubeSecimiEditItem.EditValue = Genel.SubeKodu;
    		depoSecimiEditItem.EditValue = depoKodu;
    		// The values are assigned first and only then are the selectors hidden for cashiers.
    		// The chosen branch and warehouse still apply; only the controls are gone.
    		if (GlobalDegiskenler.etki == "Kasiyer")
    		{
    			SubeSecimiEditItem.Visibility = BarItemVisibility.Never;
    			depoSecimiEditItem.Visibility = BarItemVisibility.Never;
    		}
    		if (!GlobalDegiskenler.Vera)
    		{
    			barButtonItem246.Visibility = BarItemVisibility.Never;
    		}
    
    		// Several of these items are also governed by other rules, such as permission 437 for
    		// barButtonItem160 and 208, and Ozellik15 for barButtonItem209. Turning this setting
    		// off hides them whatever those rules allowed.
    		if (!GlobalDegiskenler.posRaporlari)
    		{
    			barButtonItem275.Visibility = BarItemVisibility.Never;
    			barButtonItem160.Visibility = BarItemVisibility.Never;
    			barButtonItem208.Visibility = BarItemVisibility.Never;
    			barButtonItem209.Visibility = BarItemVisibility.Never;
    			barButtonItem289.Visibility = BarItemVisibility.Never;
    			barButtonItem294.Visibility = BarItemVisibility.Never;
    		}
    	}
}
}
