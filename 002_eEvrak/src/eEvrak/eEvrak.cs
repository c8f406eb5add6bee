/*
 * Runs as a Windows service that, on a timer, scans frSevkiyat in one or more databases for rows
 * whose marker column asks for sending. Each row is handed to the provider chosen by
 * Global.FKM.eFaturaTipi. OnStart reads the interval from the first config line and starts the
 * timer. Each tick rereads the config, loads one database's settings per remaining line into the
 * shared Global.FKM state, then calls sendeIrsaliye and sendeFaturaeArsiv in that order. Both
 * senders lock a row by appending '_Saving' to its marker, call the provider, and on failure put
 * the old marker back together with Global.FKM.Hata.
 */
namespace eEvrak
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceProcess;
    using System.Threading;
    using System.Timers;
    public class eEvrak : ServiceBase
    {
        /// <summary>
        /// Created only in OnStart; if OnStart fails before creating it, it stays null and no tick
        /// ever runs.
        /// </summary>
        System.Timers.Timer timer1 = null;
        /// <summary>
        /// Static flag set for the whole run of either sender; timer_Tick checks it before each
        /// call so a tick arriving while a send is still running skips that send.
        /// </summary>
        public static bool IsWorking = false;
        readonly private System.ComponentModel.IContainer components = null;
        public eEvrak()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted T-SQL literal, e.g.
        /// O'Neil becomes O''Neil; a null value throws here.
        /// </summary>
        static string SqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }
        protected override void OnStart(string[] args)
        {
            try
            {
                // The first line must hold the interval as an integer; an empty or non-numeric
                // file throws, the error is logged and the service stays running without a timer.
                string[] LoadedConfig = File.ReadAllLines(Global.Islem.Yol("C:\\BELDENO\\Config\\eEvrakConfig.ini"));
                Global.FKM.Timer = Convert.ToInt32(LoadedConfig[0]);

                timer1 = new System.Timers.Timer();
                // Timer.Interval is in milliseconds, so a config value of 60000 gives one tick per
                // minute.
                timer1.Interval = Global.FKM.Timer;
                timer1.Elapsed += new ElapsedEventHandler(timer_Tick);
                timer1.Enabled = true;

                Global.Log.Save("Service Started. Timer :" + Global.FKM.Timer.ToString());
            }
            catch (Exception ex) { Global.Log.Save(ex.Message.ToString()); }
        }
        protected override void OnStop()
        {
            try
            {
                Global.Log.Save("Stop");
            }
            catch (Exception ex)
            { Global.Log.Save("Error :" + ex.Message.ToString()); }
        }
        static public void sendeIrsaliye()
        {
            Global.Log.Save(DateTime.Now.ToString() + "Sending eİrsaliye ......");
            IsWorking = true;
            try
            {
                try
                {
                    // DISTINCT over series, sequence and marker means one series/sequence pair can
                    // appear twice, once as NEW and once as AnaNEW.
                    DataTable Veri = Global.SQL.LoadData("select distinct irsaliyeSeriNo,irsaliyeSiraNo,eIrsaliyeNo from frSevkiyat where (eIrsaliyeNo='NEW' or eIrsaliyeNo='AnaNEW') AND irsaliyeSeriNo!='' AND irsaliyeSiraNo!=''", Global.FKM.Con);
                    if (Veri.Rows.Count > 0)
                    {
                        // Disabled so the lock and restore updates below run without firing the
                        // trigger; it is re-enabled after the loop and also in the catch, so an
                        // exception mid-loop does not leave it off.
                        Global.SQL.RunSQLCommand("DISABLE TRIGGER [SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", Global.FKM.Con);
                        for (int i = 0; i < Veri.Rows.Count; i++)
                        {
                            bool SendingStatus = false;
                            Global.FKM.Hata = "";
                            // Rechecks that the pair is still unlocked: the lock update matches
                            // both NEW and AnaNEW, so when a pair appears twice, the second row
                            // finds nothing and is skipped.
                            DataTable Match = Global.SQL.LoadData("select 1 from frSevkiyat where (eIrsaliyeNo='NEW' or eIrsaliyeNo='AnaNEW') AND irsaliyeSeriNo='" + SqlText(Veri.Rows[i]["irsaliyeSeriNo"]) + "' AND irsaliyeSiraNo='" + SqlText(Veri.Rows[i]["irsaliyeSiraNo"]) + "'", Global.FKM.Con);
                            if (Match.Rows.Count != 0)
                            {
                                //Locking
                                Global.SQL.LoadData(" Update frSevkiyat set eIrsaliyeNo=eIrsaliyeNo+'_Saving'  where (eIrsaliyeNo='NEW' or eIrsaliyeNo='AnaNEW') AND irsaliyeSeriNo='" + SqlText(Veri.Rows[i]["irsaliyeSeriNo"]) + "' AND irsaliyeSiraNo='" + SqlText(Veri.Rows[i]["irsaliyeSiraNo"]) + "'", Global.FKM.Con);
                                // Logs the zero-based row index, so the first of 5 rows prints as
                                // 0/5.
                                Global.Log.Save("Start Sending " + i.ToString() + "/" + Veri.Rows.Count.ToString() + " ......." + Veri.Rows[i]["irsaliyeSeriNo"].ToString() + "#" + Veri.Rows[i]["irsaliyeSiraNo"].ToString() + "#" + Veri.Rows[i]["eIrsaliyeNo"].ToString());
                                // A marker of "NEW" passes false as the fifth argument and
                                // "AnaNEW" passes true; the eLogo branch always passes false.
                                if (Global.FKM.eFaturaTipi == Global.eFisFirma.GarteVia)
                                    SendingStatus = eGartevia.SendSlip(Veri.Rows[i]["irsaliyeSeriNo"].ToString(), Veri.Rows[i]["irsaliyeSiraNo"].ToString(), Global.eFisTip.eIrsaliye, Veri.Rows[i]["eIrsaliyeNo"].ToString() == "NEW" ? false : true, "", "", "", "", "", Global.FKM.eFaturaUnvan, "", "", "");
                                else if (Global.FKM.eFaturaTipi == Global.eFisFirma.eLogo)
                                    SendingStatus = eLogo.EIrsaliyeOlusturma(Veri.Rows[i]["irsaliyeSeriNo"].ToString(), Veri.Rows[i]["irsaliyeSiraNo"].ToString(), false, "", "", "");
                                // Only a failed send is restored here, by matching the locked
                                // value (e.g. "AnaNEW_Saving") and writing back "AnaNEW"; a
                                // successful row keeps its "_Saving" marker as far as this method
                                // goes.
                                if (!SendingStatus)
                                    Global.SQL.RunSQLCommand("update frSevkiyat set eIrsaliyeNo=@p0, Hata=@p1 where eIrsaliyeNo=@p2 AND irsaliyeSeriNo=@p3 AND irsaliyeSiraNo=@p4", Global.FKM.Con, Veri.Rows[i]["eIrsaliyeNo"].ToString(), Global.FKM.Hata, Veri.Rows[i]["eIrsaliyeNo"].ToString() + "_Saving", Veri.Rows[i]["irsaliyeSeriNo"].ToString(), Veri.Rows[i]["irsaliyeSiraNo"].ToString());

                                // Logged after every row, so an empty line appears when the
                                // provider left Global.FKM.Hata unset.
                                Global.Log.Save(Global.FKM.Hata);
                            }

                        }

                        Global.SQL.RunSQLCommand("ENABLE TRIGGER [SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", Global.FKM.Con);
                    }
                }
                catch (Exception exe)
                {
                    Global.Log.Save("Error :" + exe.Message.ToString());
                    Global.SQL.RunSQLCommand("ENABLE TRIGGER [SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", Global.FKM.Con);
                }
            }
            catch (OutOfMemoryException)
            {
                // The restart below runs through cmd with the chained command, so "net start" runs
                // only if "net stop" succeeds.
                Global.Log.Save("Terminating application unexpectedly...");

                Process ApplicationCrash = new Process();
                ProcessStartInfo startinfo = new ProcessStartInfo();
                startinfo.CreateNoWindow = true;
                startinfo.FileName = "cmd.exe";
                startinfo.Arguments = "/C net stop eEvrak && net start eEvrak";
                startinfo.LoadUserProfile = false;
                startinfo.UseShellExecute = false;
                startinfo.WindowStyle = ProcessWindowStyle.Hidden;
                ApplicationCrash.StartInfo = startinfo;
                ApplicationCrash.Start();
            }
            IsWorking = false;
        }
        /// <summary>
        /// Same lock, send and restore cycle as sendeIrsaliye, for invoice rows whose
        /// eFaturaeArsivNo carries one of four markers; the marker's prefix picks the document kind
        /// and its middle part picks the flag.
        /// </summary>
        static public void sendeFaturaeArsiv()
        {
            Global.Log.Save(DateTime.Now.ToString() + "Sending eFaturaeArşiv ......");
            IsWorking = true;
            try
            {
                try
                {
                    // Numeric codes are turned into the text values the providers receive;
                    // anaBayiAdi follows the row's frBayiNo to its anaBayiID and takes that
                    // record's unvan, or '' when either lookup finds nothing.
                    DataTable Veri = Global.SQL.LoadData(@"select distinct faturaSeriNo,faturaSiraNo,eFaturaeArsivNo
                                        ,case when ProfileID=0 then 'TEMELFATURA' else 'TICARIFATURA' end ProfileID
                                        , case when GonderimSekli=0 then 'KAGIT' else 'ELEKTRONIK' end GonderimSekli
                                        , case when FaturaTipi=1 then 'IADE'
		                                        when FaturaTipi=2 then 'ISTISNA'
		                                        when FaturaTipi=3 then 'TEVKIFAT'
		                                        when FaturaTipi=4 then 'OZELMATRAH'
		                                        when FaturaTipi=5 then 'IHRACKAYITLI'
		                                        when FaturaTipi=6 then 'SGK'
		                                        else 'SATIS' end FaturaTipi
		                                        ,isnull(SiparisNo,'') SiparisNo,isnull(OzelNote,'') OzelNote
		                                        ,isnull((select unvan from frBayiFirinFabrika where ID=(select anaBayiID from frBayiFirinFabrika where ID=frSevkiyat.frBayiNo)),'') anaBayiAdi 
                                        from frSevkiyat where eFaturaeArsivNo='eArsNEW' or eFaturaeArsivNo='eArsAnaNEW' or eFaturaeArsivNo='eFatNEW' or eFaturaeArsivNo='eFatAnaNEW'
                                        ", Global.FKM.Con);
                    Global.Log.Save("eEvrak Count :" + Veri.Rows.Count.ToString());
                    if (Veri.Rows.Count > 0)
                    {
                        // Same trigger handling as in sendeIrsaliye: off for the loop, back on
                        // after it or in the catch.
                        Global.SQL.RunSQLCommand("DISABLE TRIGGER [SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", Global.FKM.Con);
                        for (int i = 0; i < Veri.Rows.Count; i++)
                        {
                            bool SendingStatus = false;
                            Global.FKM.Hata = "";
                            //Locking
                            Global.SQL.LoadData(" Update frSevkiyat set eFaturaeArsivNo=eFaturaeArsivNo+'_Saving'  where eFaturaeArsivNo='" + SqlText(Veri.Rows[i]["eFaturaeArsivNo"]) + "' AND faturaSiraNo='" + SqlText(Veri.Rows[i]["faturaSiraNo"]) + "' AND faturaSeriNo='" + SqlText(Veri.Rows[i]["faturaSeriNo"]) + "'", Global.FKM.Con);


                                Global.Log.Save("Start Sending " + i.ToString() + "/" + Veri.Rows.Count.ToString() + " ......." + Veri.Rows[i]["faturaSeriNo"].ToString() + "#" + Veri.Rows[i]["faturaSiraNo"].ToString() + "#" + Veri.Rows[i]["eFaturaeArsivNo"].ToString());

                                // Marker parsing, traced: "eFatAnaNEW" gives prefix "eFat"
                                // (eFatura, row's ProfileID) and Substring(4,3) "Ana" (not NEW, so
                                // true); "eArsNEW" gives "eArs" (eArsiv, "EARSIVFATURA") and "NEW"
                                // (false).
                                if (Global.FKM.eFaturaTipi == Global.eFisFirma.GarteVia)
                                    SendingStatus = eGartevia.SendSlip(Veri.Rows[i]["faturaSeriNo"].ToString(), Veri.Rows[i]["faturaSiraNo"].ToString(), Veri.Rows[i]["eFaturaeArsivNo"].ToString().Substring(0, 4) == "eFat" ? Global.eFisTip.eFatura : Global.eFisTip.eArsiv, Veri.Rows[i]["eFaturaeArsivNo"].ToString().Substring(4, 3).ToUpper() == "NEW" ? false : true, "", Veri.Rows[i]["AnaBayiAdi"].ToString(), Veri.Rows[i]["eFaturaeArsivNo"].ToString().Substring(0, 4) == "eFat" ? Veri.Rows[i]["ProfileID"].ToString() : "EARSIVFATURA", Veri.Rows[i]["FaturaTipi"].ToString(), "", Global.FKM.eFaturaUnvan, Veri.Rows[i]["GonderimSekli"].ToString(), "", Veri.Rows[i]["OzelNote"].ToString());
                                else if (Global.FKM.eFaturaTipi == Global.eFisFirma.eLogo)
                                {
                                    // The same "eFat" prefix test chooses between the two eLogo
                                    // methods; any other prefix, such as "eArs", goes to
                                    // EArsivOlusturma.
                                    if (Veri.Rows[i]["eFaturaeArsivNo"].ToString().Substring(0, 4) == "eFat")
                                        SendingStatus = eLogo.EFaturaOlusturma(Veri.Rows[i]["ProfileID"].ToString(), Veri.Rows[i]["GonderimSekli"].ToString(), Veri.Rows[i]["FaturaTipi"].ToString(), Veri.Rows[i]["faturaSeriNo"].ToString(), Veri.Rows[i]["faturaSiraNo"].ToString(), Veri.Rows[i]["SiparisNo"].ToString(), Veri.Rows[i]["OzelNote"].ToString(), Veri.Rows[i]["eFaturaeArsivNo"].ToString().Substring(4, 3).ToUpper() == "NEW" ? false : true, Veri.Rows[i]["AnaBayiAdi"].ToString());
                                    else
                                        SendingStatus = eLogo.EArsivOlusturma(Veri.Rows[i]["ProfileID"].ToString(), Veri.Rows[i]["GonderimSekli"].ToString(), Veri.Rows[i]["FaturaTipi"].ToString(), Veri.Rows[i]["faturaSeriNo"].ToString(), Veri.Rows[i]["faturaSiraNo"].ToString(), Veri.Rows[i]["SiparisNo"].ToString(), Veri.Rows[i]["OzelNote"].ToString(), Veri.Rows[i]["eFaturaeArsivNo"].ToString().Substring(4, 3).ToUpper() == "NEW" ? false : true, Veri.Rows[i]["AnaBayiAdi"].ToString());
                                }
                                // Restores e.g. "eFatNEW_Saving" to "eFatNEW" with the current
                                // Global.FKM.Hata; the row becomes eligible again on the next
                                // tick.
                                if (!SendingStatus)
                                    Global.SQL.RunSQLCommand("update frSevkiyat set eFaturaeArsivNo=@p0, Hata=@p1 where eFaturaeArsivNo=@p2 AND faturaSeriNo=@p3 AND faturaSiraNo=@p4", Global.FKM.Con, Veri.Rows[i]["eFaturaeArsivNo"].ToString(), Global.FKM.Hata, Veri.Rows[i]["eFaturaeArsivNo"].ToString() + "_Saving", Veri.Rows[i]["faturaSeriNo"].ToString(), Veri.Rows[i]["faturaSiraNo"].ToString());
                                Global.Log.Save(Global.FKM.Hata);

                        }

                        Global.SQL.RunSQLCommand("ENABLE TRIGGER [SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", Global.FKM.Con);
                    }
                }
                catch (Exception exe)
                {
                    Global.Log.Save("Error :" + exe.Message.ToString());
                    Global.SQL.RunSQLCommand("ENABLE TRIGGER [SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", Global.FKM.Con);
                }
            }
            catch (OutOfMemoryException)
            {
                Global.Log.Save("Terminating application unexpectedly...");

                Process ApplicationCrash = new Process();
                ProcessStartInfo startinfo = new ProcessStartInfo();
                startinfo.CreateNoWindow = true;
                startinfo.FileName = "cmd.exe";
                startinfo.Arguments = "/C net stop eEvrak && net start eEvrak";
                startinfo.LoadUserProfile = false;
                startinfo.UseShellExecute = false;
                startinfo.WindowStyle = ProcessWindowStyle.Hidden;
                ApplicationCrash.StartInfo = startinfo;
                ApplicationCrash.Start();
            }
            IsWorking = false;
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                string[] LoadedConfig = File.ReadAllLines(Global.Islem.Yol("C:\\BELDENO\\Config\\eEvrakConfig.ini"));
                for (int z = 1; z < LoadedConfig.Length; z++)
                {
                    // Fills the shared Global.FKM fields that the senders and the connection
                    // strings below read.
                    Global.Islem.ReadConfigSetting(LoadedConfig[z]);
                    // A line yielding no database name ends the whole tick, so lines after it are
                    // not processed either.
                    if (Global.FKM.VeriTabani == "")
                        return;
                    Global.FKM.Con = Global.SQL.MakeConnectionString(Global.FKM.Parola, Global.FKM.KullaniciAdi, Global.FKM.Sunucu, Global.FKM.VeriTabani);
                    Global.FKM.MasterCon = Global.SQL.MakeConnectionString(Global.FKM.Parola, Global.FKM.KullaniciAdi, Global.FKM.Sunucu, Global.FKM.MasterVeriTabani);

                    // Both senders run against the database just configured before the loop moves
                    // to the next config line.
                    if (!IsWorking)
                        sendeIrsaliye();

                    if (!IsWorking)
                        sendeFaturaeArsiv();
                }


            }
            catch (Exception ex)
            { Global.Log.Save(ex.Message.ToString()); }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The name matches the one set in ProjectInstaller and the one used by the net stop/start
        /// restart command.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // eEvrak
            // 
            this.ServiceName = "eEvrak";
        }
    }
    static class Program
    {
        /// <summary>
        /// Ana giriş noktası.
        /// </summary>
        static void Main()
        {
            // ServiceBase.Run blocks and hands control to the service control manager, which then
            // calls OnStart and OnStop.
            ServiceBase[] ServicesToRun = new ServiceBase[]
            {
                new eEvrak()
            };
            ServiceBase.Run(ServicesToRun);
        }


    }
}
