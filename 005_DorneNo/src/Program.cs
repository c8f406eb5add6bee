/*
 * Starts the desktop application and runs it until the user leaves the login. It first checks
 * Sifre, reports a changed hardware fingerprint and applies the saved skin. It then makes sure the
 * first-run settings, a reachable master database and at least one company, branch and user exist,
 * and migrates parameter storage once. After that it loops between the login (or the POS set-up)
 * and the main window. All stages share state through the static Genel, GlobalDegiskenler and
 * AyarlariKaydet classes, so the order matters: connections are opened before any database check,
 * and parameters are read only after a company database has been chosen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SysaVo;
using SolviRo;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.Utils.Paint;
using System.Drawing;
using DevExpress.UserSkins;

namespace DorneNo
{
    /// <summary>
    /// Holds the start-up sequence plus the POS entry helpers that other code can call through its
    /// internal members.
    /// </summary>
    static class Program
    {

        /// <summary>
        /// When true, each start-up stage shows a numbered message box, so the last one shown tells
        /// how far the start got.
        /// </summary>
        static bool debugmod = false ;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must run before the first window is created, which is why they come
            // first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The rest of Main branches on this value, so it has to be set before the program-name
            // block below.
            Genel.programTipi = ProgramTipi.DorneNo;

            if (debugmod) MessageBox.Show("1:Application");

            // This swaps the painter before any form exists, so every control draws with the
            // thicker focus frame.
            ThickFocusRectHelper.SetGraphics();
            BonusSkins.Register();
            OfficeSkins.Register();

            if (debugmod) MessageBox.Show("2:Devex Register");

            // Picks the program identity used for the Sifre check and for the settings key name.
            if (Genel.programTipi == ProgramTipi.TEMPOS)
            {
                Sifre.Program = Programlar.TEMPOS;
                AyarlariKaydet.ProgramAdi = "TEMPOS";
            }
            else
            {
                Sifre.Program = Programlar.DorneNo;
                AyarlariKaydet.ProgramAdi = "DorneNo";
            }



            // A first command-line argument overrides the settings program name and is also passed
            // to Sifre. This lets several set-ups run side by side with separate settings.
            if(args != null)
            {
                if(args.Length > 0)
                {
                    AyarlariKaydet.ProgramAdi = args[0];
                    Sifre.ilave = args[0];
                }
            }

            bool sifrevar;
            string hardware;
            string hardwareyeni;
            string _lookAndFeel;
            SqlConnectionStringBuilder conB;

            // Repeats the Sifre check until it passes. A successful SifreAlForm entry loops back
            // to check again, and a cancelled one ends the process.
            while (true)
            {
                #region Sifre Kontrol Edildi
                Sifre._Key = "Sci-Fi";
                sifrevar = Sifre.SifreKontrol();
                // The stored fingerprint is compared with the current one on every start.
                hardware = AyarlariKaydet.AyarGetir("Hardware");
                // The fingerprint joins five values with commas, so a change in any one of them
                // (such as a new network card) makes it differ from the stored string.
                hardwareyeni = Sifre.hddX + "," + Sifre.volumeSerial + "," + Sifre.cpuID + "," + Sifre.mb + "," + Sifre.mac2;
                // When the fingerprint changed, the new one is saved first. Even if the report
                // below fails, it is not sent again on the next start unless the hardware changes
                // again.
                if (hardware != hardwareyeni)
                {
                    try
                    {
                        AyarlariKaydet.AyarYaz("Hardware", hardwareyeni);

                        // The reporting server comes from the DonanimSunucusu app setting and
                        // falls back to the local machine when that key is absent.
                        ClassSqlSrvBaglan bag = new ClassSqlSrvBaglan("Persist Security Info=False;User ID=sa;Password=<password>;Initial Catalog=INTEKCRM;Data Source=" + (System.Configuration.ConfigurationManager.AppSettings["DonanimSunucusu"] ?? "127.0.0.1") + ";");
                        // Open(false) is used so an unreachable server simply skips the report.
                        // The catch below also swallows other errors, so start-up never stops
                        // here.
                        if (bag.Open(false))
                        {
                            bag.TekDeger(@"DECLARE @TARIH DATETIME
                            SET @TARIH = GETDATE()

                            INSERT INTO MUNIQUEIDS(PCNAME, TARIH, HDD, VOLUME, CPU, MB, MAC)
                            VALUES(@PCNAME, @TARIH, @HDD, @VOLUME, @CPU, @MB, @MAC)", new SqlParameter[]
                            {
                                    bag.SetParameter("@PCNAME", SqlDbType.VarChar, Environment.MachineName),
                                    bag.SetParameter("@HDD", SqlDbType.VarChar, Sifre.hddX),
                                    bag.SetParameter("@VOLUME", SqlDbType.VarChar,  Sifre.volumeSerial),
                                    bag.SetParameter("@CPU", SqlDbType.VarChar,  Sifre.cpuID),
                                    bag.SetParameter("@MB", SqlDbType.VarChar,  Sifre.mb),
                                    bag.SetParameter("@MAC", SqlDbType.VarChar,  Sifre.mac2)
                            });

                            bag.Close();
                        }
                    }
                    catch (Exception iex)
                    {
                        iex.ToString();
                    }
                }

                

                if (debugmod) MessageBox.Show("3:Sifre Kontrol Edildi");

                // Only a failed check reaches the key-entry dialog. Without OK, the process ends
                // with -1.
                if (!sifrevar)
                {
                    SifreAlForm sifre = new SifreAlForm();
                    if (sifre.ShowDialog() == DialogResult.OK)
                    {
                        continue;
                    }

                    MesajKutusu.Goster("Program başlatılırken bir sorun oluştuğundan işlem yapılamıyor, lütfen Privilix Bilgisayarı arayın. (0000 000 00 00)");
                    Environment.Exit(-1);
                }


                // Reached only once the check has passed.
                break;
            }
            #endregion

            #region Sifre Bitti
            // Runs with the final program name, after any command-line override.
            AyarlariKaydet.register_update(AyarlariKaydet.ProgramAdi);

            if (debugmod) MessageBox.Show("4:Sifre Bitti");
            #endregion

            #region LookAndFeel
            _lookAndFeel = AyarlariKaydet.AyarGetir("Skin");
            // An empty Skin setting falls back to the "Whiteprint" skin.
            if (_lookAndFeel != "") DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = _lookAndFeel;
            else DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = "Whiteprint";

            if (debugmod) MessageBox.Show("5:LookAndFeel");
            #endregion

            #region Ayarlar Yapıldı
            // On a first run this may create or configure the master database. A false result
            // means the user cancelled, so the start ends.
            if (!AyarlarYapildi())
            {
                Bitir();
                return;
            }

            if (debugmod) MessageBox.Show("6:Ayarlar Yapıldı");
            #endregion

            #region Bağlantı Baglan
            // Builds every connection and retries until the master database exists or the user
            // cancels the settings dialog.
            while (true)
            {

                #region Bağlan, Baglan
                // POSLocal names a settings prefix: a separate POS connection is made only when
                // "<prefix>Sunucu" is also set, and otherwise the main connection is shared.
                Genel.POSLocal = AyarlariKaydet.AyarGetir("POSLocal");

                Yetkilendirme.YetkiListesiOlustur();
                Genel.baglanti = VTBAGLAN.Bagla();
                if (Genel.POSLocal != "" && AyarlariKaydet.AyarGetir(Genel.POSLocal + "Sunucu") != "")
                {
                    Genel.baglantiPOS = VTBAGLAN.Bagla("", Genel.POSLocal);
                    if (!Genel.baglantiPOS.Open())
                    {

                    }
                    
                }
                else
                {
                    Genel.baglantiPOS = Genel.baglanti;
                }
                
                // The transfer server connection is attempted only when POSServer is "1" and its
                // server setting exists. Any exception falls back to the main connection.
                Genel.TransferServisi = AyarlariKaydet.AyarGetir("POSServer") == "1";
                if (Genel.TransferServisi && AyarlariKaydet.AyarGetir(Genel.POSS + "Sunucu") != "")
                {
                    // A short timeout applies only while the transfer server is tried, and it is
                    // reset to 0 right after so later connections are not affected.
                    ClassSqlSrvBaglan.staticTimeOut = 100;
                    try
                    {
                        Genel.baglantiServer = VTBAGLAN.Bagla("", Genel.POSS);
                        if (!Genel.baglantiServer.Open())
                        {
                            
                        }
                            
                        
                    }
                    catch(Exception)
                    {
                        Genel.baglantiServer = Genel.baglanti;
                    }
                    
                }
                else
                {
                    Genel.baglantiServer = Genel.baglanti;
                }

                ClassSqlSrvBaglan.staticTimeOut = 0;

                // Only the main connection must open. A failure here means the settings were never
                // made, so the start ends.
                if (!Genel.baglanti.Open())
                {
                    MesajKutusu.Goster("Lütfen konfigurasyon programını çalıştırarak ayarları yapın.", "Ayarlar yapılmamış!");
                    Bitir();
                    return;
                }

                if (debugmod) MessageBox.Show("7:Bağlantı");

                // Both the main and the transfer server connections use the same master database
                // name from the settings.
                Genel.baglanti.MasterVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
                Genel.baglantiServer.MasterVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
                if (Genel.baglanti.MasterVeriTabani == "")
                {
                    MesajKutusu.Goster("Master veri tabanı tanıtılmamış lütfen konfigürasyon prorgamını çalıştırın.", "Hata!");
                    Bitir();
                    return;
                }

                // The external database name is fixed to EPADTEST regardless of settings.
                Genel.baglanti.HariciVeriTabani = "EPADTEST";
                // The project settings' connection strings are built from the same connection
                // settings, one for the master database and one for EPADTEST.
                DorneNo.Properties.Settings.Default.DorneNoMasterConnectionString = VTBAGLAN.Bagla(Genel.baglanti.MasterVeriTabani).DorneNoConnectionString;
                DorneNo.Properties.Settings.Default.EPADTESTConnectionString = VTBAGLAN.Bagla(Genel.baglanti.HariciVeriTabani).DorneNoConnectionString;
                #endregion

                #region Master Veriabanı varsa
                // Asks the server whether a database with the master name exists: 1 leaves the
                // loop, 0 warns and opens the settings screen.
                int masterDBvar = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Master, "if exists(select * from sys.databases where name = @name) select 1 else select 0",
                    new SqlParameter[] { Genel.baglanti.SetParameter("@name", SqlDbType.NVarChar, Genel.baglanti.MasterVeriTabani) }));
                if (masterDBvar == 1)
                {
                    break;
                }
                else
                {
                    MesajKutusu.Goster("Master veri tabanı bulunamadı, veri tabanı yönetim ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion

                #region Ayarlar sayfası
                // OK on the connection settings screen loops back and rebuilds every connection
                // with the new values. Any other result ends the start.
                VTBAGLAN vb = new VTBAGLAN();
                if (vb.ShowDialog() == DialogResult.OK)
                {
                }
                else
                {
                    Bitir();
                    return;
                }
                #endregion
            }
            #endregion

            #region Firma Var Mı
            // Written only after a working master connection, so AyarlarYapildi skips the
            // first-run prompt on later starts.
            AyarlariKaydet.AyarYaz("AyarlarYapildi", "1");

            if (debugmod) MessageBox.Show("8:Ayarlar Bitti");

            // hicfirmayokbolum records that a "nothing defined" notice was already shown, so later
            // stages skip their own notice. hicfirmaisare marks that the current table already had
            // one chance.
            bool hicfirmayokbolum = false;
            bool hicfirmaisare = false;
            int firmacount;
            // Each table gets exactly one definition form. For example, if frFirmalar is empty,
            // the first pass sets the flag and opens the form. If it is still empty on the second
            // pass, an error is shown and the process exits.
            while (true)
            {
                firmacount = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT count(*) FROM frFirmalar"));

                if (firmacount > 0)
                {
                    break;
                }
                else
                {
                    if (hicfirmaisare)
                    {
                        MesajKutusu.Goster("Firma tanımı yapılmadan program açılmaz, lütfen sistem yöneticinizle görüşün.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(-1);
                    }

                    hicfirmaisare = true;
                    MesajKutusu.Goster("Hiç firma tanımlanmamış, firma tanıtım ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    hicfirmayokbolum = true;
                    frmFirmaTanimlama frm = new frmFirmaTanimlama();
                    frm.ShowDialog();
                }
            }

            // The second-chance flag is cleared so the branch check gets its own one retry.
            hicfirmaisare = false;
            if (debugmod) MessageBox.Show("9:Firma");

            // The branch count reuses the variable below for the user count.
            int subcount;
            while (true)
            {
                subcount = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT COUNT(*) FROM frSubeler"));

                if (subcount > 0)
                {
                    break;
                }
                else
                {
                    if (hicfirmaisare)
                    {
                        MesajKutusu.Goster("Şube tanımı yapılmadan program açılmaz, lütfen sistem yöneticinizle görüşün.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(-1);
                    }

                    hicfirmaisare = true;
                    // The branch notice is shown only if no earlier notice was shown, and it then
                    // suppresses the user notice.
                    if (!hicfirmayokbolum)
                    {
                        MesajKutusu.Goster("Hiç şube tanımlanmamış, şube tanıtım ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        hicfirmayokbolum = true;
                    }
                    frmSubeTanimlama frm = new frmSubeTanimlama();
                    frm.ShowDialog();
                }
            }
            #endregion

            #region Sube Var Mı
            // Cleared again so the user check gets its own single retry.
            hicfirmaisare = false;
            if (debugmod) MessageBox.Show("10:Şube");

            while (true)
            {
                // The count read here is of frUser, the users table.
                subcount = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT count(*) FROM frUser"));

                if (subcount > 0)
                {
                    break;
                }
                else
                {
                    if (hicfirmaisare)
                    {
                        MesajKutusu.Goster("Kullanıcı tanımı yapılmadan program açılmaz, lütfen sistem yöneticinizle görüşün.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(-1);
                    }
                    hicfirmaisare = true;
                    // Unlike the stages above, this one shows its notice without setting
                    // hicfirmayokbolum, since it is the last check that uses it.
                    if (!hicfirmayokbolum)
                    {
                        MesajKutusu.Goster("Hiç kullanıcı tanımlanmamış, kullanıcı tanıtım ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    frmUserTanimlama frm = new frmUserTanimlama();
                    frm.ShowDialog();
                }
            }
            #endregion

            #region Versiyon Test
            if (debugmod) MessageBox.Show("11:Versiyon Test");
            try
            {
                // The migration runs only when frAyarlar exists. Without it, the user is only told
                // to run the version update.
                DataTable dtid = new DataTable();
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtid
                    , "SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[frAyarlar]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1");

                if (dtid.Rows.Count > 0)
                {
                    // The batch creates frVersiyon when it is missing and seeds it with 1 when it
                    // has no value, so a fresh database always reports version 1.
                    int vtver = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, @"DECLARE @VER INT

                        IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[frVersiyon]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1)
                            BEGIN
                                CREATE TABLE [dbo].[frVersiyon](
	                                [vtver] [int] NULL CONSTRAINT [DF_frVersiyon_vtver]  DEFAULT ((0))
                                ) 
                            END

                        SELECT @VER = vtver FROM frVersiyon

                        IF @VER IS NULL
                            BEGIN
                                INSERT INTO frVersiyon(vtver) VALUES(1)
                                SET @VER = 1
                            END

                        SELECT @VER 
                 "));

                    // Version 1 means parameters are still stored one column per setting. Each
                    // frParametreler row becomes one frAyarlar row per column, excluding ID,
                    // transferID, firmaKodu and subeKodu. For example, a row with 3 setting
                    // columns yields 3 inserts carrying that row's firmaKodu and subeKodu.
                    if (vtver == 1)
                    {
                        DataTable dtp = new DataTable();
                        Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dtp, "SELECT * FROM frParametreler ");

                        foreach (DataRow dr in dtp.Rows)
                        {
                            foreach (DataColumn dc in dtp.Columns)
                            {
                                if (dc.ColumnName != "ID" && dc.ColumnName != "transferID" && dc.ColumnName != "firmaKodu" && dc.ColumnName != "subeKodu")
                                {
                                    Genel.baglanti.TekDeger(BaglantiTipi.Sistem, @"
                                    INSERT INTO frAyarlar(firmaKodu, subeKodu, parametre, deger)
                                    VALUES(@firmaKodu, @subeKodu, @parametre, @deger) ",
                                        new SqlParameter[] {
                                            Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, dr["firmaKodu"]),
                                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, dr["subeKodu"]),
                                            Genel.baglanti.SetParameter("@parametre", SqlDbType.VarChar, dc.ColumnName),
                                            Genel.baglanti.SetParameter("@deger", SqlDbType.VarChar, dr[dc.ColumnName])
                                        });
                                }

                            }
                        }

                        // Raising the version to 2 makes the column copy run only once.
                        Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "UPDATE frVersiyon SET vtver = 2");
                    }


                }
                else
                {
                    MesajKutusu.Goster("VERSİYON UPDATE (2) ÇALIŞTIRIN");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the version step is shown, and start-up goes on.
                MesajKutusu.Goster(ex.ToString());
            }

            // The system date and the login date both start at the current time.
            GlobalDegiskenler.sistemTarihi = DateTime.Now;
            GlobalDegiskenler.logindatetime = new DateTimePicker();
            GlobalDegiskenler.logindatetime.Value = DateTime.Now;

            if (debugmod) MessageBox.Show("12:Versiyon Test Bitti");
            #endregion

            // Each pass is one session: login, database checks, parameter reads, then the main
            // window. When that window closes, the loop returns to the login, and cancelling the
            // login leaves the loop and ends the program.
            while (true)
            {
                #region SetParameters

                Global.FKM.MasterVeriTabani = Genel.baglanti.MasterVeriTabani;
                // The server, user and password are read back from the live main connection
                // string, so Global.FKM matches what actually connected.
                conB = new SqlConnectionStringBuilder(Genel.baglanti.con.ConnectionString);
                Global.FKM.SQLServer = conB.DataSource;
                Global.FKM.SQLUserName = conB.UserID;
                Global.FKM.SqlPassword = conB.Password;
                Global.FKM.MasterCon = Global.SQL.MakeConnectionString(Global.FKM.SqlPassword, Global.FKM.SQLUserName, Global.FKM.SQLServer, Global.FKM.MasterVeriTabani);

                GlobalDegiskenler.GirisEkraniniKilitle = AyarlariKaydet.AyarGetir("GirisEkraniniKilitle") == "1";

                // When this setting is "1", the station starts in POS mode and skips the login
                // dialog. POSGiris returns false only when the till hand-over is cancelled.
                if (AyarlariKaydet.AyarGetir("POS_?") == "1")
                {
                    if (!POSGiris())
                    {
                        break;
                    }
                }
                else
                {
                    // xpmod picks which login form is shown. Both are opened with true, and any
                    // result other than OK ends the loop.
                    if (GlobalDegiskenler.xpmod)
                    {
                        frmLoginXP frm = new frmLoginXP(true);

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        frmLogin2 frm = new frmLogin2(true);

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                #endregion

                #region Şirket Veritabanı var mı
                if (debugmod) MessageBox.Show("13:POS Devir");

                try
                {

                    // The login has chosen the active company database. If it is missing from the
                    // server, the company form opens and the loop goes back to the login.
                    int sqlvar = Convert.ToInt32(Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "if exists(select * from sys.databases where name = @name) select 1 else select 0",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@name", SqlDbType.NVarChar, Genel.baglanti.AktifVeriTabani) }));
                    if (sqlvar != 1)
                    {
                        MesajKutusu.Goster("Seçtiğiniz firmanın veri tabanı bulunamadı, Firma Tanımlama ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        frmFirmaTanimlama frm = new frmFirmaTanimlama();
                        frm.ShowDialog();
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // If the existence check itself fails, the session loop ends and the program
                    // exits.
                    ex.ToString();
                    break;
                }
                #endregion

                // With an external database set, the file path for the active name is looked up.
                // If that file is gone, the "_H" and "_GR" parts are dropped from the name, so
                // "FIRMA_H" becomes "FIRMA".
                if (GlobalDegiskenler.HariciDatabase)
                {
                    string dbpath = Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT physical_name FROM sys.master_files WHERE name = @name",
                        new SqlParameter[] { Genel.baglanti.SetParameter("@name", SqlDbType.NVarChar, Genel.baglanti.AktifVeriTabani) }).ToString();
                    if (!File.Exists(dbpath))
                    {
                        Genel.baglanti.AktifVeriTabani = Genel.baglanti.AktifVeriTabani.Replace("_H", "").Replace("_GR", "");
                    }
                }
                if (debugmod) MessageBox.Show("13:Harici");
                #region Okumalar
                // These reads depend on the active company and database chosen above, so they must
                // come after the login. A failure is reported, but the window still opens.
                try
                {
                    GlobalDegiskenler.ParametreOku();
                    Yazici.YaziciOku();
                    GlobalDegiskenler.BarkodOku();
                    DorneNo.Logo.Logo_TigerPlus.Oku();
                }
                catch (Exception ex)
                {
                    MesajKutusu.Goster("Aşağıdaki hata oluştuğundan parametreler yüklenememiştir, lütfen Privilix Bilgisayar'ı arayın. " + ex.Message, "UYARI!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                if (debugmod) MessageBox.Show("14:Parametreler Okundu");

                // the fiscal register, for the main window's register menu as for the sale screen
                if (GlobalDegiskenler.PidionKullan) Pidion.Baglan();

                // The POS flag set by POSGiris or by the parameter reads chooses between the
                // counter sale screen and the main menu. Application.Run blocks until that window
                // closes.
                if (GlobalDegiskenler.POS)
                {
                    Application.Run(POSEkrani());
                }
                else
                {
                    Application.Run(new frmAnaMenu());
                }


            }

            // Reached only after the session loop ends, so the program always exits through Bitir.
            Bitir();

        }

        /// <summary>
        /// First start (setting AyarlarYapildi not "1"): "Evet" creates the master database with
        /// the set-up settings, "Hayır" (or an error) opens the connection settings; false when
        /// the start is to end.
        /// </summary>
        static bool AyarlarYapildi()
        {
            // Only "1" counts as done, so a missing or empty setting starts the first-run prompt.
            if (AyarlariKaydet.AyarGetir("AyarlarYapildi") != "1")
            {
                DialogResult dialogsonuc = MesajKutusu.Goster("Program ilk defa çalıştırılıyor ve/veya ayarlar henüz yapılmamış. Kurulum ayarları ile master veritabanını oluşturmak istermisiniz?", "Ayarlar bulunamadı...", MessageBoxButtons.YesNoCancel);

                // The loop runs at most once per answer. Success breaks out with Yes, while an
                // error turns the answer into No, and continue then leaves the loop so the
                // settings screen opens.
                while (dialogsonuc == DialogResult.Yes)
                {
                    try
                    {
                        // First-run defaults point to a local SQLEXPRESS instance with integrated
                        // login and an empty database name.
                        AyarlariKaydet.AyarYaz("Sunucu", Environment.MachineName + @"\SQLEXPRESS");
                        AyarlariKaydet.AyarYaz("Tumlesik", "1");
                        AyarlariKaydet.AyarYaz("KullaniciAdi", "");
                        AyarlariKaydet.AyarYaz("Parola", "");
                        AyarlariKaydet.AyarYaz("VeriTabani", "");

                        string path = Path.GetDirectoryName(typeof(Program).Assembly.Location);
                        // Removing \bin\Debug lets a run from the build folder find the SQL and
                        // Demo Data folders of the project.
                        path = path.Replace(@"\bin\Debug", "");
                        string fileScrpt = path + @"\SQL\SCRIPT.sql";

                        // The master database is created from SQL\SCRIPT.sql, and then both demo
                        // databases are attached from their MDF and LDF files.
                        VTBAGLAN.TablolariEkle("DorneNoMaster", "", fileScrpt, true, true, "");
                        VTBAGLAN.Attach("BELDENO FIRIN 2011", path + @"\Demo Data\BELDENO FIRIN 2011.MDF", path + @"\Demo Data\BELDENO FIRIN 2011_Log.LDF");
                        VTBAGLAN.Attach("BELDENO FIRIN 2011_H", path + @"\Demo Data\BELDENO FIRIN 2011_H.MDF", path + @"\Demo Data\BELDENO FIRIN 2011_H_Log.LDF");

                        Genel.baglanti = VTBAGLAN.Bagla();
                        if (!Genel.baglanti.Open())
                        {

                        }
                    }
                    catch (Exception ex)
                    {
                        MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + ex.Message, "Önemli hata!..");
                        dialogsonuc = DialogResult.No;
                        continue;
                    }
                    break;
                }

                // No, whether answered or forced by an error, opens the connection settings, and
                // cancelling that screen ends the start. Cancel on the first prompt also returns
                // false.
                if (dialogsonuc == DialogResult.No)
                {
                    VTBAGLAN frm = new VTBAGLAN();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (dialogsonuc != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The common exit point: it closes Pidion and ends the process with code -1 even on a
        /// normal quit.
        /// </summary>
        static void Bitir()
        {
            if (debugmod) MessageBox.Show("15:Bye Bye");
            Pidion.Kapat();
            Environment.Exit(-1);
        }

        /// <summary>
        /// The POS branch: the station as "POS Olarak Tanımla" stored it (company, invoice type,
        /// database, branch, depot, till, and the user who defined it as the cashier, with that
        /// user's role and rights), then the day's till hand-over when the till has none today. False
        /// when it is cancelled.
        /// </summary>
        internal static bool POSGiris()
        {
            // The POS flag is set first because Main later uses it to open the counter sale screen
            // instead of the main menu.
            GlobalDegiskenler.POS = true;
            Genel.FirmaKodu = AyarlariKaydet.AyarGetir("POS_FirmaKodu");
            GlobalDegiskenler.FaturaSirket = AyarlariKaydet.AyarGetir("POS_SirketFatura");
            Genel.baglanti.AktifVeriTabani = AyarlariKaydet.AyarGetir("POS_AktifVeriTabani");
            Genel.SubeKodu = AyarlariKaydet.AyarGetir("POS_SubeKodu");
            Genel.DepoKodu = AyarlariKaydet.AyarGetir("POS_DepoKodu");
            GlobalDegiskenler.POSKasa = AyarlariKaydet.AyarGetir("POS_KasaKodu");
            // POS_KasaID must hold a number, since Convert.ToInt64 throws on text. An empty value
            // gives 0.
            GlobalDegiskenler.POSKasaID = Convert.ToInt64(AyarlariKaydet.AyarGetir("POS_KasaID"));
            Genel.User = AyarlariKaydet.AyarGetir("POS_Kullanici");
            // POS mode opens no login: the language is the one the login last kept (frmLogin2).
            AD_Global.Lang = Genel.Dil = AyarlariKaydet.AyarGetir("Dil") == "EN" ? "EN" : "TR";

            // the cashier's role and rights, as the login reads them
            DataTable dt = new DataTable();
            // A user row matches when its subeKodu equals the station's branch or is empty, so
            // users with no branch apply to every branch.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dt, "SELECT etkiAlani, yetkiAlani FROM frUser WHERE kullaniciKodu = @kullaniciKodu AND firmaKodu = @firmaKodu AND (subeKodu = @subeKodu OR ISNULL(subeKodu, '') = '')",
                Genel.baglanti.SetParameter("@kullaniciKodu", SqlDbType.VarChar, Genel.User),
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.NVarChar, Genel.FirmaKodu),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu));
            // Only the first matching row is used. With no match, Yetkiler receives null.
            frmLogin2.Yetkiler(dt.Rows.Count > 0 ? dt.Rows[0] : null);

            // The short-circuit means the hand-over dialog opens only when Kontrol reports that
            // the till has not been handed over today.
            return Kiosk.POSDevir.Kontrol() || new Kiosk.POSDevir().ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// The counter sale screen, prepared as the main window prepares it (Kiosk.YukleForm.POSHazirla).
        /// </summary>
        internal static Form POSEkrani()
        {
            // The preparation has to run before the sale form is built, which is why the two steps
            // are in this order.
            Kiosk.YukleForm.POSHazirla();
            return new Kiosk.KioskTezgahSatis("Tezgah", true);
        }

        /// <summary>
        /// Returns up to l characters of a starting at s, cut short at the end of the string. For
        /// example, "hello" with s=3 and l=4 gives 5 &lt; 7, and 4-(7-5)=2, so the result is "lo".
        /// With s=6 the remaining length is 5-6=-1, so the result is "". The string must not be
        /// null and s must not be negative.
        /// </summary>
        public static string subs(string a, int s, int l)
        {
            if (a.Length < s + l)
                if (l - ((s + l) - a.Length) > 0)
                    return a.Substring(s, l - ((s + l) - a.Length));
                else
                    return "";
            else
                return a.Substring(s, l);
        }

    }

    #region Thick focus rectangle
    /// <summary>
    /// Puts a custom DevExpress painter into XPaint's private static field named "graphics". The
    /// painter draws a 2-pixel black focus frame instead of the default one.
    /// </summary>
    static class ThickFocusRectHelper
    {
        public static void SetGraphics()
        {
            // The field is private and static, so it is reached by reflection. The null target in
            // SetValue below follows from that.
            var graphicsField = typeof(XPaint).GetField("graphics",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            XPaint customXPaint = null;
            switch (Environment.OSVersion.Platform)
            {
                // Only the Win32Windows and Win32S platforms get the plain painter. Every other
                // value, including unlisted ones, gets the mixed painter.
                case PlatformID.Win32Windows:
                case PlatformID.Win32S:
                    customXPaint = new MyXPaint();
                    break;
                case PlatformID.Win32NT:
                case PlatformID.WinCE:
                case PlatformID.Unix:
                case PlatformID.MacOSX:
                case PlatformID.Xbox:
                default:
                    customXPaint = new MyXPaint.MyXPaintMixed();
                    break;
            }
            graphicsField.SetValue(null, customXPaint);
        }
        /// <summary>
        /// Draws four 2-pixel black bars along the inside edges of r. For r at (10,10) sized 20x20,
        /// the bars are left (10,10,2,18), top (10,10,18,2), right (28,10,2,18) and bottom
        /// (10,28,20,2). The bottom bar spans the full width to close the corner.
        /// </summary>
        public static void DrawThickFocusRectangle(Graphics g, Rectangle r)
        {
            var brush = Brushes.Black;
            g.FillRectangle(brush, new Rectangle(r.X, r.Y, 2, r.Height - 2));
            g.FillRectangle(brush, new Rectangle(r.X, r.Y, r.Width - 2, 2));
            g.FillRectangle(brush, new Rectangle(r.Right - 2, r.Y, 2, r.Height - 2));
            g.FillRectangle(brush, new Rectangle(r.X, r.Bottom - 2, r.Width, 2));
        }
    }

    /// <summary>
    /// Both painters replace only the focus rectangle, and the nested mixed variant does the same
    /// for XPaintMixed. CanDraw is checked first so rectangles it rejects draw nothing.
    /// </summary>
    public class MyXPaint : XPaint
    {
        public override void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor)
        {
            if (!CanDraw(r)) return;
            ThickFocusRectHelper.DrawThickFocusRectangle(g, r);
        }
        public class MyXPaintMixed : XPaintMixed
        {
            public override void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor)
            {
                if (!CanDraw(r)) return;
                ThickFocusRectHelper.DrawThickFocusRectangle(g, r);
            }
        }
    }

    #endregion
}
