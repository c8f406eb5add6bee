/*
 * Loads a record of frBayiFirinFabrika into the form, saves the form back as a new row or as an
 * update, and keeps the record's side data in step: e-invoice flags in frEkBilgi, opening
 * balances, a phone contact and per-product rows in frBayiAlis. ac fills the controls, calls
 * EFaturaAc, shows balances, switches the form to edit mode and calls alis_doldur to build the
 * product grid. kaydet validates, optionally confirms, copies the controls into o and calls save
 * or update; on success it writes EFaturaKaydet and opening balances, and on update it also
 * persists the product rows through alis_kaydet. _bayiID and o.Id carry the current record ID
 * between these steps, and afterSaveProcess resets both to 0.
 */
namespace DorneNo {
    using DevExpress.XtraEditors.Controls;
    using SolviRo;
    using SolviRo.Entities;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmBayiAdresNew : frmBase {

        /// <summary>
        /// Fills the form from the record with ID p. When the lookup returns false nothing changes,
        /// so the form keeps what it showed before. Convert.ToInt32 throws OverflowException for an
        /// ID above int range.
        /// </summary>
        private void ac(long p) {

            // The lookup hands its result back through out into o itself, so every later read of o
            // in this method sees the loaded record.
            if (o.kayitBulIDIle(Convert.ToInt32(p), out o)) {

                _bayiID = o.Id;

                // Kind 6 uses the bank controls: cboBanka shows FirinBayiAdi, cboSube shows sube
                // and txtHesapNo shows Unvan. kaydet maps the same pairs back, so the two sides
                // must change together.
                if (BayiCinsi == 6) {
                    cboBanka.Text = o.FirinBayiAdi;
                    cboSube.Text = o.sube;
                    txtHesapNo.Text = o.Unvan;
                    _bayiID = o.Id;
                    _anaBayiID = o.AnaBayiid;
                    anaBayi.Text = o.getBayiAdi(Convert.ToInt64(_anaBayiID));
                } else {
                    _bayiID = o.Id;
                    txtKimlikNo.Text = o.TcKimlikNumarasi;
                    eoServisSiraNo.Text = o.servisSira.ToString();
                    txtAdi.Text = o.FirinBayiAdi.ToString().Trim();
                    txtUnvan.Text = o.Unvan.ToString().Trim();
                    txtVergiDairesi.Text = o.VergiDairesi;
                    txtVergiNo.Text = o.VergiNumarasi;
                    txtDagitimBirimi.Text = o.dagitimBirimi;
                    txtServisNo.Text = o.servisSira.ToString();
                    txtKritik.Text = SolviRo.Fonksiyonlar.Yuvarla(o.KritikSeviye, 2);
                    txtOptimal.Text = SolviRo.Fonksiyonlar.Yuvarla(o.OptimalSeviye, 2);
                    nudMuafiyetGun.Value = o.MuafiyetGun;
                    _anaBayiID = o.AnaBayiid;
                    anaBayi.Text = o.getBayiAdi(Convert.ToInt64(_anaBayiID));

                }

                // EFaturaAc builds its queries from o.Id, so it has to run after o has been
                // replaced by the loaded record.
                EFaturaAc();

                // bayiTip serves both as the caption prefix and as the key passed to the balance
                // methods below.
                string bayiTip = SolviRo.Fonksiyonlar.BayiTip(BayiCinsi);

                this.Text = bayiTip + ":" + o.Unvan;
                // The main menu's tab-change handler is called directly with null sender and
                // arguments after the caption changes, so that handler must accept nulls.
                frmAnaMenu.anamenu.xtraTabbedMdiManager1_SelectedPageChanged(null, null);

                // This test reads _bayiCinsi while the rest of the method reads BayiCinsi. For
                // kind 7 the balance is dbo.BAKIYE from 1 January of the current year to now, and
                // both opening fields show zero. For other kinds, clsBakiyeIslemleriZT supplies
                // the opening debit, the opening credit and the balance for calismaYili.
                if (_bayiCinsi == 7) {
                    decimal bakiye = Convert.ToDecimal(SolviRo.Genel.baglanti.TekDeger("SELECT dbo.BAKIYE(@ID, @TARIH1, @TARIH2)", new SqlParameter[] {
                        Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, o.Id),
                        Genel.baglanti.SetParameter("@TARIH1", SqlDbType.DateTime, new DateTime(DateTime.Now.Year, 1, 1)),
                        Genel.baglanti.SetParameter("@TARIH2", SqlDbType.DateTime, DateTime.Now)
                    }, false));
                    this.txtDevirBorc.Text = SolviRo.Fonksiyonlar.Yuvarla(0, 2);
                    this.txtDevirAlacak.Text = SolviRo.Fonksiyonlar.Yuvarla(0, 2);
                    this.txtBakiye.Text = SolviRo.Fonksiyonlar.Yuvarla(bakiye, 2);
                } else {
                    clsBakiyeIslemleriZT bakiyeIslemleri = new clsBakiyeIslemleriZT();
                    this.txtDevirBorc.Text = SolviRo.Fonksiyonlar.Yuvarla(bakiyeIslemleri.AcilisBorcAl(bayiTip, o.Id).ToString(), 2);
                    this.txtDevirAlacak.Text = SolviRo.Fonksiyonlar.Yuvarla(bakiyeIslemleri.AcilisAlacakAl(bayiTip, o.Id).ToString(), 2);
                    this.txtBakiye.Text = SolviRo.Fonksiyonlar.Yuvarla(bakiyeIslemleri.BakiyeHesapla(bayiTip, o.Id, SolviRo.Genel.calismaYili).ToString(), 2);
                }

                if (o.AktifPasif) {
                    rdoAktif.Checked = true;
                } else {
                    rdoPasif.Checked = true;
                }

                myTable.Clear();
                // The mode is switched to edit before LockUnlockBoxes and EnableDisableButtons
                // run, so both see ModeEdit.
                currentUpdateMode = PublicVariables.UpdateMode.ModeEdit;
                LockUnlockBoxes(true);
                EnableDisableButtons(true);
                ekBilgiListesi1.Doldur(p);
                ekBilgiListesi1.Enabled = true;
                // The contact and address grids are reloaded for this record. afterSaveProcess
                // fills them with ID 0 instead.
                frBayiIletisimTableAdapter.Fill(fKMBayiIletisim.frBayiIletisim, Convert.ToInt64(_bayiID));
                frBayiAdresTableAdapter.Fill(fKMBayiAdres.frBayiAdres, Convert.ToInt64(_bayiID));

                alis_doldur(Convert.ToInt64(_bayiID));

                grpBoxDagitimBirimi.Visible = true;
                // Once a record is loaded, the name box stays disabled. The update path still
                // writes txtAdi.Text back unchanged.
                txtAdi.Enabled = false;

                // isnull(kamu,0) turns a null column into 0, so cbKamu ends up unchecked.
                cbKamu.Checked = Convert.ToBoolean(SolviRo.Genel.baglanti.TekDeger("select isnull(kamu,0) from frBayiFirinFabrika where ID=" + _bayiID.ToString(), null, false));
            }
        }

        private void kaydet(int kayitmiUpdatemi) {
            // Runs the full save with the confirmation prompt and the result messages enabled.
            kaydet(kayitmiUpdatemi, false);
        }

        /// <summary>
        /// kayitmiUpdatemi 0 inserts and 1 updates. Any other value skips the duplicate check and
        /// takes the update path with an empty prompt label. sorma true suppresses the confirmation
        /// and the result messages, but the validation messages still show.
        /// </summary>
        private void kaydet(int kayitmiUpdatemi, bool sorma) {
            // A name is required for every kind except 6, which is identified by bank and branch
            // instead.
            if (((this.txtAdi.Text.Length == 0) && (BayiCinsi != 6)) && (BayiCinsi != 6)) {
                MesajKutusu.Goster("Lütfen adi giriniz. ", "DIKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtAdi.Focus();
            } else {
                string islemAdi = string.Empty;
                switch (kayitmiUpdatemi) {
                    case 0:
                        islemAdi = "Kaydet ";
                        long mevcutKayitSayisi = 0;
                        if (BayiCinsi != 6) {
                            // The duplicate check matches the trimmed name within the current
                            // subeKodu. For kind 7 with POSMusterisiSubesiz true, the branch
                            // filter is dropped, giving "WHERE firinBayi = @ADI" alone. @SUBEKODU
                            // is passed even when the text does not use it.
                            mevcutKayitSayisi = Convert.ToInt64(SolviRo.Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBayiFirinFabrika WHERE firinBayi = @ADI" + (BayiCinsi == 7 ? (GlobalDegiskenler.POSMusterisiSubesiz ? "" : " AND subeKodu = @SUBEKODU")
                                                                                            : " AND subeKodu = @SUBEKODU"), new SqlParameter[] {
                                SolviRo.Genel.baglanti.SetParameter("@ADI", SqlDbType.NVarChar, txtAdi.Text.Trim()),
                                SolviRo.Genel.baglanti.SetParameter("@SUBEKODU", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu)
                            }, false));
                        } else {
                            // Kind 6 treats the same bank name and branch name as a duplicate, and
                            // POSMusterisiSubesiz removes the subeKodu filter.
                            mevcutKayitSayisi = Convert.ToInt64(SolviRo.Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBayiFirinFabrika WHERE firinBayi = @BANKA AND subeAdi = @SUBEADI" + (GlobalDegiskenler.POSMusterisiSubesiz ? "" : " AND subeKodu = @SUBEKODU")
                                                                                            , new SqlParameter[] {
                                SolviRo.Genel.baglanti.SetParameter("@BANKA", SqlDbType.NVarChar, cboBanka.Text.Trim()),
                                SolviRo.Genel.baglanti.SetParameter("@SUBEADI", SqlDbType.NVarChar, cboSube.Text.ToString().Trim()),
                                SolviRo.Genel.baglanti.SetParameter("@SUBEKODU", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu)
                            }, false));
                        }
                        // Any count above zero blocks the insert. The update path (case 1)
                        // performs no duplicate check.
                        if (mevcutKayitSayisi > 0L) {
                            MesajKutusu.Goster("Bayi kodu veya bayi adi daha önce kullanilmis. ", "DIKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.txtAdi.Focus();
                            return;
                        }
                        // Kind 1 needs a distribution unit because the insert later assigns it
                        // through FrServisDuzenleme.
                        if (BayiCinsi == 1) {
                            if (txtDagitimBirimi.Text.Length.Equals(0)) {
                                MesajKutusu.Goster("Lütfen dagitim birimini seçiniz. ", "DIKKAT!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.txtDagitimBirimi.Focus();
                                return;
                            }
                        }
                        break;

                    case 1:
                        islemAdi = "Güncelleme ";
                        break;
                }
                // The prompt reads "Kaydet " or "Güncelleme " followed by the question. Declining
                // returns before o is touched.
                if (!sorma && !clsBLCommonFunctions.Confirm(islemAdi + " islemini onayliyor musunuz?  ").Equals(DialogResult.Yes)) {
                    return;
                }

                // An empty parent box sets the parent ID to 0 before it is written to AnaBayiid.
                if (anaBayi.Text.ToString() != "") {
                    _anaBayiID = Convert.ToInt32(_anaBayiID);
                } else {
                    _anaBayiID = 0;
                }

                if (kayitmiUpdatemi == 0) {
                    o.AktifPasif = this.aktifPasif();
                    o.BayiCinsiid = BayiCinsi;
                    o.SubeKodu = SolviRo.Genel.SubeKodu;
                    o.TcKimlikNumarasi = txtKimlikNo.Text;
                    // int.Parse and decimal.Parse throw FormatException on empty or non-numeric
                    // text. afterSaveProcess therefore resets these boxes to "0" rather than
                    // clearing them.
                    o.servisSira = int.Parse(eoServisSiraNo.Text);
                    o.VergiDairesi = txtVergiDairesi.Text;
                    o.VergiNumarasi = txtVergiNo.Text;
                    o.dagitimBirimi = txtDagitimBirimi.Text;
                    o.AnaBayiid = Convert.ToInt64(_anaBayiID);
                    o.KritikSeviye = decimal.Parse(txtKritik.Text);
                    o.OptimalSeviye = decimal.Parse(txtOptimal.Text);
                    o.MuafiyetGun = (int)nudMuafiyetGun.Value;

                    // Kind 6 stores the bank, the account number and the branch in the fields that
                    // other kinds use for name, title and sube.
                    if (BayiCinsi == 6) {
                        o.FirinBayiAdi = cboBanka.Text.ToString().Trim();
                        o.Unvan = txtHesapNo.Text.ToString().Trim();
                        o.sube = cboSube.Text.ToString().Trim();
                    } else {
                        o.Unvan = txtUnvan.Text.ToString().Trim();
                        o.FirinBayiAdi = txtAdi.Text.ToString().Trim();
                    }

                    if (o.save()) {
                        FrBayiFirinFabrika sonBayi = new FrBayiFirinFabrika();
                        // save does not return the new ID, so the latest record is looked up. The
                        // opening balances, the balance row and the unit assignment below all need
                        // this ID.
                        if (this.o.sonBayiIDBul(out sonBayi)) {
                            this._bayiID = sonBayi.Id;
                            this.o.Id = sonBayi.Id;
                            EFaturaKaydet();
                        }
                        // In dialog mode, the new ID, name and title are copied into the fields
                        // the caller reads, and telefon is added as a contact of this record.
                        if (IsDialog) {
                            _bayiID2 = _bayiID;
                            _firinBayi = o.FirinBayiAdi;
                            _unvan = o.Unvan;
                            _DialogResult = DialogResult.OK;
                            TelefonEkle(_bayiID2, telefon);
                        }

                        base.Validate();
                        string bayiTip = SolviRo.Fonksiyonlar.BayiTip(BayiCinsi);

                        // Empty balance boxes become "0" so that decimal.Parse below does not
                        // throw. Other non-numeric text still throws.
                        if (txtDevirAlacak.Text == "")
                            txtDevirAlacak.Text = "0";
                        if (txtDevirBorc.Text == "")
                            txtDevirBorc.Text = "0";

                        clsBakiyeIslemleriZT zT = new clsBakiyeIslemleriZT();
                        zT.AcilisBorcKoy(bayiTip, long.Parse(_bayiID.ToString()), decimal.Parse(txtDevirBorc.Text));
                        zT.AcilisAlacakKoy(bayiTip, long.Parse(_bayiID.ToString()), decimal.Parse(txtDevirAlacak.Text));
                        // Only the insert path creates the balance row. The update path below
                        // rewrites just the opening debit and credit.
                        zT.bakiyeInsert(bayiTip, long.Parse(_bayiID.ToString()), txtAdi.Text, SolviRo.Genel.calismaYili, SolviRo.Genel.SubeKodu);

                        if (BayiCinsi == 1) {
                            FrServisDuzenleme buDagBirim = new FrServisDuzenleme();
                            // Success needs no action. A failed unit assignment is reported only
                            // when prompts are allowed; the record itself stays saved.
                            if (buDagBirim.save(txtServisNo.Text, oDagitimBirimId, _bayiID.ToString())) {
                            } else {
                                if (!sorma)
                                    clsBLCommonFunctions.Error("Dağıtım Birimi Atanamadi, servis düzenleme ekranindan deneyin!");
                            }
                        }

                        if (!sorma) {
                            clsBLCommonFunctions.Inform(o.Unvan + " Kaydedildi.");
                        }

                    } else if (!sorma) {
                        clsBLCommonFunctions.Error("Kayit sirasinda bir hata olustu");
                    }

                } else {
                    // The update writes to _bayiID, which ac or an earlier insert set. Unlike the
                    // insert, the name and title of non-bank kinds are not trimmed here.
                    o.Id = _bayiID;
                    o.AnaBayiid = Convert.ToInt64(_anaBayiID);
                    o.BayiCinsiid = BayiCinsi;
                    o.FirinBayiAdi = (BayiCinsi == 6) ? cboBanka.Text.ToString().Trim() : txtAdi.Text;
                    o.SubeKodu = SolviRo.Genel.SubeKodu;
                    o.TcKimlikNumarasi = txtKimlikNo.Text;
                    o.servisSira = int.Parse(eoServisSiraNo.Text);
                    o.Unvan = (BayiCinsi == 6) ? txtHesapNo.Text.ToString().Trim() : txtUnvan.Text;
                    o.VergiDairesi = txtVergiDairesi.Text;
                    o.VergiNumarasi = txtVergiNo.Text;
                    o.AktifPasif = this.aktifPasif();
                    o.dagitimBirimi = txtDagitimBirimi.Text;
                    o.KritikSeviye = decimal.Parse(txtKritik.Text);
                    o.OptimalSeviye = decimal.Parse(txtOptimal.Text);
                    o.MuafiyetGun = (int)nudMuafiyetGun.Value;

                    if (o.update(o.Id)) {
                        EFaturaKaydet();
                        if (IsDialog) {
                            _bayiID2 = _bayiID;
                            _firinBayi = o.FirinBayiAdi;
                            _unvan = o.Unvan;
                            _DialogResult = DialogResult.OK;
                            TelefonEkle(_bayiID2, telefon);
                        }

                        string bayiTip = SolviRo.Fonksiyonlar.BayiTip(BayiCinsi);

                        if (txtDevirAlacak.Text == "")
                            txtDevirAlacak.Text = "0";
                        if (txtDevirBorc.Text == "")
                            txtDevirBorc.Text = "0";

                        clsBakiyeIslemleriZT zT = new clsBakiyeIslemleriZT();
                        zT.AcilisBorcKoy(bayiTip, long.Parse(_bayiID.ToString()), decimal.Parse(txtDevirBorc.Text));
                        zT.AcilisAlacakKoy(bayiTip, long.Parse(_bayiID.ToString()), decimal.Parse(txtDevirAlacak.Text));

                        string id_str = "";

                        // Each grid row is persisted with alis_kaydet(row, false, true). Rows with
                        // SEC and SIP off and ondalik ≤ 0 are deleted and marked -1, and the
                        // others are upserted. Every nonzero urunIDFK, including -1, is added to
                        // id_str. Example: saved IDs 12 and 15 give " AND ID <> -1 AND ID <> 12
                        // AND ID <> 15", so the delete below removes this record's other
                        // frBayiAlis rows.
                        foreach (DataRowView drv in frBayiAlisBindingSource1) {
                            alis_kaydet(drv.Row, false, true);
                            if (Convert.ToInt64(SolviRo.Fonksiyonlar.DBValue(drv["urunIDFK"], 0L)) != 0L)
                                id_str += " AND ID <> " + drv["urunIDFK"].ToString();
                        }
                        alis_guncelle();
                        // With no collected IDs the delete is skipped, so this record's existing
                        // frBayiAlis rows are left untouched.
                        if (id_str.Length > 1) {
                            Genel.baglanti.TekDeger("DELETE FROM frBayiAlis WHERE bayiID = " + _bayiID.ToString() + id_str, null, false);
                        }

                        base.Validate();
                        if (!sorma)
                            clsBLCommonFunctions.Inform(o.Unvan + " güncellendi.");

                    } else if (!sorma) {
                        clsBLCommonFunctions.Error("Kayit sirasinda bir hata olustu");
                    }
                }
            }
        }

        /// <summary>
        /// Reads four values from frEkBilgi, each keyed by table name, field name and o.Id. A
        /// checkbox is ticked only when the stored value is "1", and ISNULL maps a null deger to
        /// '0' or ''. Each read has its own catch, so a failure leaves only that control at its
        /// previous value.
        /// </summary>
        private void EFaturaAc() {
            try { cbEFatura.Checked = SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(deger, '0') FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'EFatura' AND ID = " + o.Id.ToString(), null, false).ToString() == "1"; } catch (Exception) { }
            try { cbKurum.Checked = SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(deger, '0') FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'EFaturaKurumMu' AND ID = " + o.Id.ToString(), null, false).ToString() == "1"; } catch (Exception) { }
            try { txtWebSayfasi.Text = SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(deger, '') FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'EFaturaWebUrl' AND ID = " + o.Id.ToString(), null, false).ToString(); } catch (Exception) { }
            try { txtPostaKodu.Text = SolviRo.Genel.baglanti.TekDeger("SELECT ISNULL(deger, '') FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'EFaturaPostaKodu' AND ID = " + o.Id.ToString(), null, false).ToString(); } catch (Exception) { }
        }

        private void EFaturaKaydet() {
            SolviRo.Genel.baglanti.TekDeger(
            "DECLARE @ALAN VARCHAR(50) DECLARE @ID BIGINT DECLARE @DEGER VARCHAR(500) " +
            "SET @ID = " + o.Id.ToString() + " SET @DEGER = '" + (cbEFatura.Checked ? "1" : "0") + "' " +
            "SET @ALAN = 'EFatura' DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' " +
            "AND alan = @ALAN AND ID = @ID IF @SAY > 0 UPDATE frEkBilgi SET deger = @DEGER WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @ALAN " +
            "AND ID = @ID ELSE INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES('frBayiFirinFabrika', @ALAN, @ID, @DEGER) ", null, false);

            SolviRo.Genel.baglanti.TekDeger(
            "DECLARE @ALAN VARCHAR(50) DECLARE @ID BIGINT DECLARE @DEGER VARCHAR(500) " +
            "SET @ID = " + o.Id.ToString() + " SET @DEGER = '" + (cbKurum.Checked ? "1" : "0") + "' " +
            "SET @ALAN = 'EFaturaKurumMu' DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' " +
            "AND alan = @ALAN AND ID = @ID IF @SAY > 0 UPDATE frEkBilgi SET deger = @DEGER WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @ALAN " +
            "AND ID = @ID ELSE INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES('frBayiFirinFabrika', @ALAN, @ID, @DEGER) ", null, false);

            SolviRo.Genel.baglanti.TekDeger(
            "DECLARE @ALAN VARCHAR(50) DECLARE @ID BIGINT DECLARE @DEGER VARCHAR(500) " +
            "SET @ID = " + o.Id.ToString() + " SET @DEGER = @YENIDEGER " +
            "SET @ALAN = 'EFaturaWebUrl' DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' " +
            "AND alan = @ALAN AND ID = @ID IF @SAY > 0 UPDATE frEkBilgi SET deger = @DEGER WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @ALAN " +
            "AND ID = @ID ELSE INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES('frBayiFirinFabrika', @ALAN, @ID, @DEGER) ",
            new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@YENIDEGER", SqlDbType.NVarChar, txtWebSayfasi.Text) }, false);

            SolviRo.Genel.baglanti.TekDeger(
            "DECLARE @ALAN VARCHAR(50) DECLARE @ID BIGINT DECLARE @DEGER VARCHAR(500) " +
            "SET @ID = " + o.Id.ToString() + " SET @DEGER = @YENIDEGER " +
            "SET @ALAN = 'EFaturaPostaKodu' DECLARE @SAY INT SELECT @SAY = COUNT(*) FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' " +
            "AND alan = @ALAN AND ID = @ID IF @SAY > 0 UPDATE frEkBilgi SET deger = @DEGER WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = @ALAN " +
            "AND ID = @ID ELSE INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES('frBayiFirinFabrika', @ALAN, @ID, @DEGER) ",
            new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@YENIDEGER", SqlDbType.NVarChar, txtPostaKodu.Text) }, false);
        }

        /// <summary>
        /// Adds telefon as a Telefon-type contact of _bayiID. An empty string does nothing. The
        /// existence check covers the whole frBayiIletisim table, so a number already stored for
        /// any record is not inserted again.
        /// </summary>
        public static void TelefonEkle(long _bayiID, string telefon) {
            if (telefon != "") {
                int count = Convert.ToInt32(SolviRo.Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBayiIletisim WHERE iletisim = @TELEFON",
                    new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@TELEFON", SqlDbType.NVarChar, telefon) }, false));

                if (count <= 0) {
                    // The type ID comes from the frSabitler row whose SabitTipi is 'iletisimTipi'
                    // and whose deger1 is 'Telefon'.
                    long tipID = Convert.ToInt64(SolviRo.Genel.baglanti.TekDeger("SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Telefon'", null, false));
                    SolviRo.Genel.baglanti.Kaydet("INSERT INTO frBayiIletisim(bayiFirinID, sabitIDFK, iletisim) VALUES(" + _bayiID.ToString() + ", " + tipID.ToString() + ", @TELEFON)",
                        new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@TELEFON", SqlDbType.NVarChar, telefon) }, false);
                }
            }
        }

        /// <summary>
        /// Returns true exactly when rdoAktif is checked, so any other radio state saves the record
        /// as passive.
        /// </summary>
        private bool aktifPasif() {
            if (rdoAktif.Checked) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns the form to a blank, no-mode state. o.Id and _bayiID drop to 0, so the next
        /// kaydet(0) starts a new record. Numeric boxes get "0" so kaydet's parsing succeeds, while
        /// the balance boxes get "" because kaydet replaces empties itself. cbKurum defaults to
        /// checked.
        /// </summary>
        private void afterSaveProcess() { //Kayit sonrasi islemler
            currentUpdateMode = PublicVariables.UpdateMode.ModeNone;
            LockUnlockBoxes(true);
            EnableDisableButtons(true);
            ClearBoxes();
            this.hizliAramaButonuAcKapa(false);
            o.Id = 0L;
            _bayiID = 0;
            txtDagitimBirimi.ResetText();
            txtServisNo.ResetText();
            txtBakiye.ResetText();
            cboSube.Text = "";
            cboBanka.Text = "";
            eoServisSiraNo.Text = "0";
            txtKritik.Text = "0";
            txtOptimal.Text = "0";
            nudMuafiyetGun.Value = 0M;
            txtDevirAlacak.Text = "";
            txtDevirBorc.Text = "";
            txtHesapNo.ResetText();
            anaBayi.ResetText();

            cboBanka.Enabled = false;
            cboSube.Enabled = false;

            ekBilgiListesi1.Temizle();
            ekBilgiListesi1.Enabled = false;

            cbEFatura.Checked = false;
            cbKurum.Checked = true;
            txtWebSayfasi.Text = "";
            txtPostaKodu.Text = "";
            if (xtraTabControl1.SelectedTabPage == xtraTabPage4) {
                txtWebSayfasi.Focus();
            }

            // The grids are filled for ID 0, the same value _bayiID was just reset to.
            frBayiIletisimTableAdapter.Fill(fKMBayiIletisim.frBayiIletisim, 0);
            frBayiAdresTableAdapter.Fill(fKMBayiAdres.frBayiAdres, 0);

            // Only the product table is emptied here. alis_doldur rebuilds it when a record is
            // opened.
            fKMBayiAlisDS.frBayiAlis.Rows.Clear();
        }

        /// <summary>
        /// Builds one grid row per active product (urunMalzeme 'U', aktifPasif 1), ordered by
        /// servisSira. In each row, ID holds the product ID and urunIDFK holds the frBayiAlis row
        /// ID, starting at -1 for "not saved". The price is this branch's frFiyat.fiyat1, else
        /// perakendeFiyati, else 0. Saved rows for record bid are then overlaid onto the matching
        /// product rows.
        /// </summary>
        private void alis_doldur(long bid) {

            fKMBayiAlisDS.frBayiAlis.Rows.Clear();

            SolviRo.Genel.baglanti.dtVeriDoldur(this.fKMBayiAlisDS.frBayiAlis, "SELECT    frUrun.urunID AS ID,    " +
            "-1 AS urunIDFK,    frUrun.urunAdi,    " + bid.ToString() + " AS bayiID,    CONVERT(BIT, 0) AS SEC,    " +
            "CONVERT(BIT, 0) AS SIP,    CONVERT(BIT, 1) AS kdvDahil,    ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0)) AS urunPerakendeFiyat,    " +
            "frUrun.kategoriKodu AS kategori FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @SUBEKODU WHERE frUrun.urunMalzeme = 'U' AND frUrun.aktifPasif = 1 ORDER BY frUrun.servisSira",
            new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@SUBEKODU", SqlDbType.NVarChar, SolviRo.Genel.SubeKodu) }, false);

            // A bid of 0, as for a new record, leaves the unsaved template rows.
            if (bid > 0L) {
                DataTable table = new DataTable();
                SolviRo.Genel.baglanti.dtVeriDoldur(table, "SELECT ID, aktif, siparis, bayiID, urunIDFK, urunPerakendeFiyat, " +
                "alisFiyati, kdvDahil, ondalik, gecerlilikBaslangic, gecerlilikBitis FROM frBayiAlis WHERE urunIDFK IS NOT NULL AND bayiID = " + bid.ToString(), null, false);
                // Each saved row updates the first product row with the same product ID and then
                // stops. Saved rows whose product is no longer active find no match and are not
                // shown.
                foreach (DataRow alis in table.Rows) {
                    foreach (DataRow urunSatiri in this.fKMBayiAlisDS.frBayiAlis.Rows) {
                        if (Convert.ToInt64(alis["urunIDFK"].ToString()) == Convert.ToInt64(urunSatiri["ID"])) {
                            urunSatiri["SEC"] = alis["aktif"];
                            urunSatiri["SIP"] = alis["siparis"];
                            urunSatiri["bayiID"] = bid;
                            // The saved frBayiAlis ID replaces -1, so alis_kaydet updates that row
                            // instead of inserting a new one.
                            urunSatiri["urunIDFK"] = alis["ID"];
                            if (urunSatiri["urunPerakendeFiyat"] == DBNull.Value)
                                urunSatiri["urunPerakendeFiyat"] = alis["urunPerakendeFiyat"];
                            urunSatiri["alisFiyati"] = alis["alisFiyati"];
                            urunSatiri["kdvDahil"] = alis["kdvDahil"];
                            urunSatiri["ondalik"] = alis["ondalik"];
                            urunSatiri["gecerlilikBaslangic"] = alis["gecerlilikBaslangic"];
                            urunSatiri["gecerlilikBitis"] = alis["gecerlilikBitis"];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// sec true forces SEC and SIP on; with fiyatyenile it also sets the purchase price to the
        /// retail price and ondalik to 0. With sec false, an unchecked row with ondalik ≤ 0 has its
        /// frBayiAlis row deleted. Every other row is upserted, and its urunIDFK receives the
        /// stored ID.
        /// </summary>
        private void alis_kaydet(DataRow row, bool sec, bool fiyatyenile) {
            if (sec) {
                row["SEC"] = true;
                row["SIP"] = true;
                if (fiyatyenile) {
                    row["alisFiyati"] = row["urunPerakendeFiyat"];
                    row["ondalik"] = 0;
                }
            } else if (((Convert.ToBoolean(row["SEC"]) == false) && (Convert.ToBoolean(row["SIP"]) == false)) && (Convert.ToDecimal(SolviRo.Fonksiyonlar.DBValue(row["ondalik"], 0)) <= 0M)) {
                SqlParameter[] parameters = new SqlParameter[] { SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, row["urunIDFK"]) };
                SolviRo.Genel.baglanti.TekDeger("DELETE FROM frBayiAlis WHERE ID = @ID", parameters, false);
                // -1 is the same "not saved" marker alis_doldur uses, so a later save inserts the
                // row afresh.
                row["urunIDFK"] = -1;
                return;
            }
            SqlParameter[] kayitParametreleri = new SqlParameter[] {
                SolviRo.Genel.baglanti.SetParameter("@aktif", SqlDbType.Bit, row["SEC"]), SolviRo.Genel.baglanti.SetParameter("@siparis", SqlDbType.Bit, row["SIP"]), 
                SolviRo.Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, row["urunIDFK"]), SolviRo.Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, row["bayiID"]), 
                SolviRo.Genel.baglanti.SetParameter("@urunIDFK", SqlDbType.BigInt, row["ID"]), SolviRo.Genel.baglanti.SetParameter("@urunPerakendeFiyat", SqlDbType.Decimal, row["urunPerakendeFiyat"]), 
                SolviRo.Genel.baglanti.SetParameter("@alisFiyati", SqlDbType.Decimal, row["alisFiyati"]), SolviRo.Genel.baglanti.SetParameter("@kdvDahil", SqlDbType.Bit, row["kdvDahil"]), 
                SolviRo.Genel.baglanti.SetParameter("@ondalik", SqlDbType.Decimal, row["ondalik"]), SolviRo.Genel.baglanti.SetParameter("@gecerlilikBaslangic", SqlDbType.DateTime, row["gecerlilikBaslangic"]), 
                SolviRo.Genel.baglanti.SetParameter("@gecerlilikBitis", SqlDbType.DateTime, row["gecerlilikBitis"])
            };
            // When @ID ≤ 0, any row for this bayiID and product is deleted, a new one is inserted
            // and its ID is fetched. All columns are then updated and @ID is returned. Example:
            // urunIDFK -1, product 40, bayi 7 inserts (7, 40); if it gets ID 101, the update runs
            // on 101 and urunIDFK becomes 101.
            row["urunIDFK"] = SolviRo.Genel.baglanti.TekDeger("IF @ID <= 0 BEGIN    DELETE FROM frBayiAlis WHERE bayiID = @bayiID AND urunIDFK = @urunIDFK    INSERT INTO frBayiAlis(bayiID, urunIDFK) values(@bayiID, @urunIDFK)    SELECT @ID = ID FROM frBayiAlis WHERE bayiID = @bayiID AND urunIDFK = @urunIDFK END UPDATE frBayiAlis SET    aktif = @aktif,    siparis = @siparis,    bayiID = @bayiID,    urunIDFK = @urunIDFK,    urunPerakendeFiyat = @urunPerakendeFiyat,    alisFiyati = @alisFiyati,    kdvDahil = @kdvDahil,    ondalik = @ondalik,    gecerlilikBaslangic = @gecerlilikBaslangic,    gecerlilikBitis = @gecerlilikBitis WHERE ID = @ID SELECT @ID ", kayitParametreleri, false);
        }

    }
}
