/*
 * Keeps calendar appointments in frTakvim in step with cheque records and with user edits in the
 * scheduler. SubeSiparisEkle reads one frCek row and writes a single appointment for it, tagged 3,
 * on its due date, with a reminder a week earlier. The scheduler event handlers route inserts, new
 * appointments and permitted deletions into AppointmentsChanged, so the write-permission check and
 * the save happen in one place. The remaining handlers store two startup settings and match the
 * visible tab page to the selected ribbon page.
 */
#pragma warning disable 1591

namespace DorneNo {
    
    
    public partial class TakvimForm : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// Does nothing when no frCek row has this ID. Any exception is caught and discarded, so
        /// the caller gets no signal that the appointment was not written.
        /// </summary>
        public static void SubeSiparisEkle(long ID) {
            try {
                System.Data.DataTable dt = new System.Data.DataTable();
                // The linked dealer comes from ciroID when kendiCekimiz is 'X' and from bayiID
                // otherwise. The same choice is used for the join and for bayiID. The dates fall
                // back as follows: kayitTarihi uses vadeTarihi, and kesideTarihi uses kayitTarihi
                // and then vadeTarihi.
                SolviRo.Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                                                "frCek.ID, " +
                                                "'' AS kaynakSube, " +
                                                "'' AS hedefKullanici, " +
                                                "'' AS hedefSube, " +
                                                "ISNULL(frBayiFirinFabrika.unvan, '') AS unvan, " +
                                                "ISNULL((CASE WHEN kendiCekimiz = 'X' THEN frCek.ciroID ELSE frCek.bayiID END), 0) AS bayiID, " +
                                                "dbo.KISATARIH(ISNULL(frCek.kayitTarihi, frCek.vadeTarihi)) AS kayitTarihi, " +
                                                "ISNULL(frCek.bankaAdi, '') AS bankaAdi, " +
                                                "ISNULL(frCek.subeAdi, '') AS subeAdi, " +
                                                "ISNULL(frCek.hesapNo, '') AS hesapNo, " +
                                                "ISNULL(frCek.seriNo, '') AS seriNo, " +
                                                "dbo.KISATARIH(frCek.vadeTarihi) AS vadeTarihi, " +
                                                "dbo.KISATARIH(ISNULL(frCek.kesideTarihi, ISNULL(frCek.kayitTarihi, frCek.vadeTarihi))) AS kesideTarihi, " +
                                                "ISNULL(frCek.kesideYeri, '') AS kesideYeri, " +
                                                "ISNULL(frCek.durum, '') AS durum, " +
                                                "ISNULL(frCek.tutar, 0) AS tutar " +
                                                "FROM frCek " +
                                                "LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = (CASE WHEN kendiCekimiz = 'X' THEN frCek.ciroID ELSE frCek.bayiID END) " +
                                                "WHERE frCek.ID = @ID",
                                                new System.Data.SqlClient.SqlParameter[] {
                                                    SolviRo.Genel.baglanti.SetParameter("@ID", System.Data.SqlDbType.BigInt, ID, 0)
                                                }, false);
                // The query filters on the primary ID, so only the first row is used.
                if (dt.Rows.Count > 0) {
                    System.Data.DataRow dr = dt.Rows[0];
                    // A durum longer than two characters is wrapped in parentheses before it is
                    // appended to the title. Shorter codes are appended as they are.
                    string durum = dr["durum"].ToString().Trim();          if (durum.Length > 2) durum = "(" + durum + ")";
                    // Caps the appointment title at 50 characters. For example, a 48-character
                    // unvan with a 6-character wrapped durum gives 54, so unvan is cut to 44 and
                    // the title ends up exactly 50 long.
                    string unvan = dr["unvan"].ToString().Trim();          if (unvan.Length + durum.Length > 50) unvan = unvan.Substring(0, 50 - durum.Length); unvan += durum;
                    System.DateTime kayitTarihi = System.Convert.ToDateTime(dr["kayitTarihi"]);
                    // The appointment runs from the due date to the following day, so it fills one
                    // day in the scheduler.
                    System.DateTime vadeTarihi = System.Convert.ToDateTime(dr["vadeTarihi"]);        System.DateTime vadeTarihi1 = vadeTarihi.AddDays(1d);
                    System.DateTime kesideTarihi = System.Convert.ToDateTime(dr["kesideTarihi"]);
                    // The description repeats the cheque details line by line with CRLF breaks.
                    // The amount is rounded to 2 places by Fonksiyonlar.Yuvarla.
                    string aciklama = "KAYIT TARİHİ : " + kayitTarihi.ToShortDateString() +
                                    "\r\nBANKA : " + dr["bankaAdi"].ToString().Trim() +
                                    "\r\nŞUBE : " + dr["subeAdi"].ToString().Trim() +
                                    "\r\nHESAP/ÇEK NO : " + dr["hesapNo"].ToString().Trim() + "-" + dr["seriNo"].ToString().Trim() +
                                    "\r\nTUTAR : " + SolviRo.Fonksiyonlar.Yuvarla(dr["tutar"], 2) +
                                    "\r\nVADE TARİHİ : " + vadeTarihi.ToShortDateString() +
                                    "\r\nDURUM : " + dr["durum"].ToString().Trim() +
                                    "\r\nKEŞİDE TRH./YERİ : " + kesideTarihi.ToShortDateString() + " - " + dr["kesideYeri"].ToString().Trim();
                    // The reminder date is seven days before the due date. It is built by hand as
                    // month/day/year with zero padding, so its layout does not depend on the
                    // current culture.
                    string hatirlatmaTarihi = vadeTarihi.AddDays(-7).Month.ToString().PadLeft(2,'0') + "/" + vadeTarihi.AddDays(-7).Day.ToString().PadLeft(2, '0') + "/" + vadeTarihi.AddDays(-7).Year.ToString().PadLeft(4, '0');
                    // The scheduler's reminder XML sets the alert at midnight of that date and
                    // TimeBeforeStart to seven days, which agrees with the date computed above.
                    string hatirlatmaBilgisi = "<Reminders>\r\n<Reminder AlertTime=\"" + hatirlatmaTarihi + " 00:00:00\" TimeBeforeStart=\"7.00:00:00\" />\"\r\n</Reminders>";
                    // Works as an upsert. If an frTakvim row already exists with this cheque's ID
                    // as baglantiID and etiket 3, that row is updated; otherwise a new row is
                    // inserted. This lets repeated calls for the same cheque refresh its
                    // appointment instead of adding another. The appointment gets durum -1, etiket
                    // 3, an empty location, no recurrence, tip 0 and tumGun false.
                    SolviRo.Genel.baglanti.TekDeger("DECLARE @PID INT SELECT @PID = ISNULL(ID, 0) FROM frTakvim WHERE baglantiID = @baglantiID AND etiket = 3 IF @PID > 0 BEGIN " +
                        "    UPDATE frTakvim SET " +
                        "        baglantiID = @baglantiID, " +
                        "        baglantiID2 = @baglantiID2, " +
                        "        durum = @durum, " +
                        "        konu = @konu, " +
                        "        aciklama = @aciklama, " +
                        "        etiket = @etiket, " +
                        "        baslangic = @baslangic, " +
                        "        bitis = @bitis, " +
                        "        yer = @yer, " +
                        "        tumGun = @tumGun, " +
                        "        tip = @tip, " +
                        "        yinelemeBilgisi = @yinelemeBilgisi, " +
                        "        hatirlatmaBilgisi = @hatirlatmaBilgisi " +
                        "    WHERE ID = @PID " +
                        "END ELSE BEGIN " +
                        "    INSERT INTO frTakvim(baglantiID, baglantiID2, durum, konu, aciklama, etiket, baslangic, bitis, yer, tumGun, tip, yinelemeBilgisi, hatirlatmaBilgisi) " +
                        "    VALUES(@baglantiID, @baglantiID2, @durum, @konu, @aciklama, @etiket, @baslangic, @bitis, @yer, @tumGun, @tip, @yinelemeBilgisi, @hatirlatmaBilgisi) " +
                        "END",
                        new System.Data.SqlClient.SqlParameter[] {
                        SolviRo.Genel.baglanti.SetParameter("@baglantiID", System.Data.SqlDbType.BigInt, dr["ID"], 0),
                        SolviRo.Genel.baglanti.SetParameter("@baglantiID2", System.Data.SqlDbType.BigInt, dr["bayiID"], 0),
                        SolviRo.Genel.baglanti.SetParameter("@durum", System.Data.SqlDbType.Int, -1, 0),
                        SolviRo.Genel.baglanti.SetParameter("@konu", System.Data.SqlDbType.VarChar, unvan, 0),
                        SolviRo.Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, aciklama, 0),
                        SolviRo.Genel.baglanti.SetParameter("@etiket", System.Data.SqlDbType.BigInt, 3, 0),
                        SolviRo.Genel.baglanti.SetParameter("@baslangic", System.Data.SqlDbType.DateTime, vadeTarihi, 0),
                        SolviRo.Genel.baglanti.SetParameter("@bitis", System.Data.SqlDbType.DateTime, vadeTarihi1, 0),
                        SolviRo.Genel.baglanti.SetParameter("@yer", System.Data.SqlDbType.VarChar, "", 0),
                        SolviRo.Genel.baglanti.SetParameter("@tumGun", System.Data.SqlDbType.Bit, false, 0),
                        SolviRo.Genel.baglanti.SetParameter("@tip", System.Data.SqlDbType.Int, 0, 0),
                        SolviRo.Genel.baglanti.SetParameter("@yinelemeBilgisi", System.Data.SqlDbType.VarChar, "", 0),
                        SolviRo.Genel.baglanti.SetParameter("@hatirlatmaBilgisi", System.Data.SqlDbType.VarChar, hatirlatmaBilgisi, 0)
                        }, false
                    );
                }
            } catch (System.Exception exc) { exc.ToString(); }
        }

        /// <summary>
        /// If write permission is refused, the method returns without saving. The pending changes
        /// then stay in takvimDataSet1 and go out with the next save that succeeds.
        /// </summary>
        private void schedulerStorage1_AppointmentsChanged(object sender, DevExpress.XtraScheduler.PersistentObjectsEventArgs e) {
            if (!Yetkilendirme.YetkiSor(0, YetkiTipi.Yazma, false)) return;
            // The adapter sends the pending inserts, updates and deletes to the database.
            // AcceptChanges then marks every row as unchanged, so the next save does not send them
            // again.
            frTakvimTableAdapter.Update(takvimDataSet1.frTakvim);
            takvimDataSet1.AcceptChanges();
        }

        /// <summary>
        /// A new appointment starts with both link IDs set to 0, which ties it to no cheque and no
        /// dealer row. SubeSiparisEkle looks rows up by baglantiID, so it never treats a manually
        /// created entry as one of its own.
        /// </summary>
        private void schedulerControl1_InitNewAppointment(object sender, DevExpress.XtraScheduler.AppointmentEventArgs e) {
            ((DevExpress.XtraScheduler.PersistentObject)e.Appointment).CustomFields["baglantiID"] = 0;
            ((DevExpress.XtraScheduler.PersistentObject)e.Appointment).CustomFields["baglantiID2"] = 0;
            // Passing nulls is safe because AppointmentsChanged never reads its arguments.
            schedulerStorage1_AppointmentsChanged(null, null);
        }

        private void schedulerStorage1_AppointmentsInserted(object sender, DevExpress.XtraScheduler.PersistentObjectsEventArgs e) {
            schedulerStorage1_AppointmentsChanged(null, null);
        }

        private void schedulerStorage1_AppointmentsDeleted(object sender, DevExpress.XtraScheduler.PersistentObjectsEventArgs e) {
            // Without delete permission, every row in the Deleted state has its changes rejected,
            // which restores it. The method then returns before saving, so nothing is removed from
            // the database.
            if (!Yetkilendirme.YetkiSor(0, YetkiTipi.Silme)) {
                foreach (System.Data.DataRow silinen in takvimDataSet1.frTakvim.Select(null, null, System.Data.DataViewRowState.Deleted)) silinen.RejectChanges();
                return;
            }
            // The delete is permitted, so the removals go through the same save path, including
            // its separate write-permission check.
            schedulerStorage1_AppointmentsChanged(null, null);
        }

        private void barEditItem1_EditValueChanged(object sender, System.EventArgs e) {
            // The checkbox state is stored as "1" or "0" under this settings key.
            SolviRo.AyarlariKaydet.AyarYaz("TakvimAcilistaBaslat", System.Convert.ToBoolean(barEditItem1.EditValue) ? "1" : "0");
        }

        private void barEditItem2_EditValueChanged(object sender, System.EventArgs e) {
            // Same scheme as above, under a second settings key.
            SolviRo.AyarlariKaydet.AyarYaz("BeldenoHaberAcilistaBaslat", System.Convert.ToBoolean(barEditItem2.EditValue) ? "1" : "0");
        }
        /// <summary>
        /// The date navigator stays attached to the scheduler only on the calendar page. The other
        /// two pages detach it and rebuild their content each time they are selected.
        /// </summary>
        public void ribbonControl1_SelectedPageChanged(object sender, System.EventArgs e) {
            if (ribbonControl1.SelectedPage == ribbonPage1) {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                dateNavigator1.SchedulerControl = schedulerControl1;
            }
            if (ribbonControl1.SelectedPage == ribbonPage3) {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                dateNavigator1.SchedulerControl = null;
                rapor();
            }
            if (ribbonControl1.SelectedPage == ribbonPage4) {
                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                dateNavigator1.SchedulerControl = null;
                kritikOptimal();
            }
        }
    }
}

#pragma warning restore 1591
