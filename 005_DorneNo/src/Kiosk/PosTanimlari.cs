using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorneNo.Kiosk;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Payment types of the POS (frOdemeTipleri): code, name, type (0 cash, 1 credit card, 2 meal
    /// voucher, 3 meal card: the till hand-over groups by it and takes the picture of group
    /// type + 2) and branch.
    /// </summary>
    public class frmOdemeTipleri : KioskListeFormu
    {
        public frmOdemeTipleri() : base(Yazi("Ödeme Tipleri", "Payment Types"), true)
        {
            TanimDugmeleri(delegate
            {
                foreach (DataRow r in tablo.Rows)
                    if (r.RowState == DataRowState.Added && r["subeKodu"] == DBNull.Value) r["subeKodu"] = Genel.SubeKodu ?? "";
                TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frOdemeTipleri", "ID", new[] { "kodu", "aciklama", "tipi", "subeKodu" });
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT ID, kodu, aciklama, tipi, subeKodu FROM frOdemeTipleri ORDER BY tipi, kodu");
            DataTable tipler = new DataTable();
            tipler.Columns.Add("tipi", typeof(int));
            tipler.Columns.Add("aciklama");
            tipler.Rows.Add(0, "Nakit");
            tipler.Rows.Add(1, "Kredi Kartı");
            tipler.Rows.Add(2, "Yemek Çeki");
            tipler.Rows.Add(3, "Yemek Kartı");
            SecimKolonu("tipi", tipler, "tipi", "aciklama");
        }
    }

    /// <summary>
    /// The company's POS tills (master frPOSKasa: branch, till code, name); a POS station is set
    /// to one of them (settings POS_KasaKodu / POS_KasaID).
    /// </summary>
    public class frmPOSKasaTanimlama : KioskListeFormu
    {
        public frmPOSKasaTanimlama() : base(Yazi("POS Kasası Tanımları", "POS Tills"), true)
        {
            TanimDugmeleri(delegate
            {
                BosSatirlariAt();
                foreach (DataRow r in tablo.Rows)
                    if (r.RowState == DataRowState.Added && r["subeKodu"] == DBNull.Value) r["subeKodu"] = Genel.SubeKodu ?? "";
                TabloKaydet(Genel.baglanti, BaglantiTipi.Master, "frPOSKasa", "ID", new[] { "subeKodu", "kasaKodu", "aciklama" }, Sabit("firmaKodu", Genel.FirmaKodu ?? ""));
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Master, "SELECT ID, subeKodu, kasaKodu, aciklama FROM frPOSKasa WHERE firmaKodu = @firmaKodu ORDER BY subeKodu, kasaKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""));
        }
    }

    /// <summary>
    /// Scales (master frTerazi): address, model (the models the price transfer knows), branch and
    /// whether it hands sales over without barcodes (read by the counter sales grid).
    /// </summary>
    public class frmTeraziTanimlari : KioskListeFormu
    {
        public frmTeraziTanimlari() : base(Yazi("Terazi Tanımları", "Scales"), true)
        {
            TanimDugmeleri(delegate
            {
                TabloKaydet(Genel.baglanti, BaglantiTipi.Master, "frTerazi", "ID", new[] { "teraziIP", "teraziModel", "subeKodu", "barkodsuzAktar" });
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Master, "SELECT ID, teraziIP, teraziModel, subeKodu, barkodsuzAktar FROM frTerazi ORDER BY subeKodu, teraziIP");
            DataTable modeller = new DataTable();
            modeller.Columns.Add("model");
            foreach (string m in new[] { "DENSİ NETS", "CAS LP16", "METTLER TOLEDO 8442", "BIZERBA", "DIGI-SM300", "PERKON ACLAS", "MOTEX ML15" })
                modeller.Rows.Add(m);
            SecimKolonu("teraziModel", modeller, "model", "model");
        }
    }

    /// <summary>
    /// The scale transfer of the menu ("Terazi PAD İşlemleri"): the price/PLU transfer window
    /// frmTrzFiyatAktar, which nothing else opens.
    /// </summary>
    public class frmBeldenoTeraziAktarim : frmTrzFiyatAktar
    {
    }

    /// <summary>
    /// Waiters, counter clerks, delivery staff and managers of the branch (frGarson through the
    /// data class FrGarson): the list, and the card of the chosen one (person, role, password,
    /// cancel time, discount limit, scale code, active).
    /// </summary>
    public class frmGarson : KioskListeFormu
    {
        private readonly LookUpEdit personel = new LookUpEdit();
        private readonly ComboBoxEdit tipi = new ComboBoxEdit();
        private readonly TextEdit parola = new TextEdit();
        private readonly SpinEdit iptalSuresi = new SpinEdit();
        private readonly SpinEdit indirimLimiti = new SpinEdit();
        private readonly TextEdit teraziKodu = new TextEdit();
        private readonly CheckEdit aktif = new CheckEdit();
        private long id;

        public frmGarson() : base(Yazi("Garson/Tezgahtar/Servis", "Staff"), false)
        {
            ust.Height = 80;
            EtiketEkle(Yazi("Personel:", "Person:"));
            personel.Width = 180;
            ust.Controls.Add(personel);
            EtiketEkle(Yazi("Tipi:", "Role:"));
            tipi.Properties.Items.AddRange(new object[] { "Garson", "Tezgahtar", "Servis", "Yönetici" });
            ust.Controls.Add(tipi);
            EtiketEkle(Yazi("Parola:", "Password:"));
            ust.Controls.Add(parola);
            EtiketEkle(Yazi("İptal Süresi:", "Cancel Time:"));
            ust.Controls.Add(iptalSuresi);
            EtiketEkle(Yazi("İndirim Limiti:", "Discount Limit:"));
            ust.Controls.Add(indirimLimiti);
            EtiketEkle(Yazi("Terazi Kodu:", "Scale Code:"));
            ust.Controls.Add(teraziKodu);
            aktif.Text = Yazi("Aktif", "Active");
            ust.Controls.Add(aktif);
            DugmeEkle(Yazi("Yeni", "New"), delegate { Kart(new FrGarson { AktifPasif = true, Tipi = "Garson" }); });
            DugmeEkle(Yazi("Kaydet", "Save"), delegate { Kaydet(); });
            DugmeEkle(Yazi("Sil", "Delete"), delegate
            {
                if (id > 0 && MesajKutusu.Goster(Yazi("Seçili kayıt silinsin mi?", "Delete the selected record?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new FrGarson().delete(id);
                    Listele();
                }
            });
            liste.FocusedRowChanged += delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                FrGarson g;
                if (r != null && new FrGarson().kayitBulIDIle(Convert.ToInt32(r["ID"]), out g)) Kart(g);
            };
            Kart(new FrGarson { AktifPasif = true, Tipi = "Garson" });
        }

        protected override void Listele()
        {
            DataTable personeller = new DataTable();
            Genel.baglanti.dtVeriDoldur(personeller, "SELECT personel_ID, ISNULL(adi, '') + ' ' + ISNULL(soyadi, '') AS adSoyad FROM frPersonel ORDER BY adi, soyadi");
            personel.Properties.DataSource = personeller;
            personel.Properties.ValueMember = "personel_ID";
            personel.Properties.DisplayMember = "adSoyad";
            DataTable dt;
            new FrGarson().personelAdiIleListele(out dt);
            Doldur(dt);
        }

        private void Kart(FrGarson g)
        {
            id = g.Id;
            personel.EditValue = g.PersonelId > 0 ? (object)g.PersonelId : null;
            tipi.Text = g.Tipi;
            parola.Text = g.Parola;
            iptalSuresi.Value = g.IptalSuresi;
            indirimLimiti.Value = g.IndirimLimiti;
            teraziKodu.Text = g.TeraziKodu;
            aktif.Checked = g.AktifPasif;
        }

        private void Kaydet()
        {
            if (personel.EditValue == null || personel.EditValue == DBNull.Value)
            {
                MesajKutusu.Goster(Yazi("Personel seçin.", "Choose a person."));
                return;
            }
            FrGarson g = new FrGarson
            {
                PersonelId = Convert.ToInt64(personel.EditValue),
                Tipi = tipi.Text,
                Parola = parola.Text,
                IptalSuresi = Convert.ToInt32(iptalSuresi.Value),
                IndirimLimiti = indirimLimiti.Value,
                TeraziKodu = teraziKodu.Text,
                AktifPasif = aktif.Checked
            };
            bool tamam = id > 0 ? g.update(id) : g.save();
            if (!tamam) MesajKutusu.Goster(Yazi("Kaydedilemedi (personel zaten tanımlı olabilir).", "Not saved (the person may be defined already)."));
            Listele();
        }
    }
}

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// Set menus of the POS (frMenu, for the branch) and the products of the chosen menu
    /// (frMenuUrunleri: product, unit, quantity, price, order; "Ürün Ekle" gives a new row), which
    /// the sale adds line by line when its menu button is pressed.
    /// </summary>
    public class frmMenu : KioskListeFormu
    {
        private readonly DataTable urunler = new DataTable();
        private readonly GridControl urunGrid = new GridControl();
        private readonly GridView urunListe = new GridView();
        private long menuID;

        public frmMenu() : base(Yazi("Menü Listesi", "Menus"), true)
        {
            urunGrid.MainView = urunListe;
            urunGrid.Dock = DockStyle.Bottom;
            urunGrid.Height = 240;
            urunListe.OptionsView.ShowGroupPanel = false;
            urunGrid.DataSource = urunler;
            Controls.Add(urunGrid);
            TanimDugmeleri(delegate
            {
                if (menuID > 0)
                {
                    urunListe.CloseEditor();
                    urunListe.UpdateCurrentRow();
                    foreach (DataRow r in urunler.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted)
                            Genel.baglanti.Kaydet("DELETE FROM frMenuUrunleri WHERE ID = @ID", Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r["ID", DataRowVersion.Original]));
                        else if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                            Genel.baglanti.Kaydet(r.RowState == DataRowState.Added
                                ? "INSERT INTO frMenuUrunleri(menuID, urunID, birim, miktar, fiyat, siraNo) VALUES(@menuID, @urunID, @birim, @miktar, @fiyat, @siraNo)"
                                : "UPDATE frMenuUrunleri SET urunID = @urunID, birim = @birim, miktar = @miktar, fiyat = @fiyat, siraNo = @siraNo WHERE ID = @ID",
                                Genel.baglanti.SetParameter("@menuID", SqlDbType.BigInt, menuID),
                                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, r["urunID"]),
                                Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, r["birim"]),
                                Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, r["miktar"]),
                                Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, r["fiyat"]),
                                Genel.baglanti.SetParameter("@siraNo", SqlDbType.Int, r["siraNo"]),
                                Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r.RowState == DataRowState.Added ? (object)0 : r["ID"]));
                    }
                    urunler.AcceptChanges();
                }
                // the menus after their products: the menu list's refresh reloads the products
                TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frMenu", "ID", new[] { "aciklama" }, Sabit("subeKodu", Genel.SubeKodu ?? ""));
            });
            DugmeEkle(Yazi("Ürün Ekle", "Add Product"), delegate
            {
                urunler.Rows.Add(urunler.NewRow());
                urunListe.FocusedRowHandle = urunListe.RowCount - 1;
            });
            liste.FocusedRowChanged += delegate { UrunleriDoldur(); };
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT ID, aciklama FROM frMenu WHERE subeKodu = @subeKodu ORDER BY aciklama",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            UrunleriDoldur();
        }

        private void UrunleriDoldur()
        {
            DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
            menuID = r != null && r.RowState != DataRowState.Added && r["ID"] != DBNull.Value ? Convert.ToInt64(r["ID"]) : 0;
            urunler.Clear();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT ID, urunID, birim, miktar, fiyat, siraNo FROM frMenuUrunleri WHERE menuID = @menuID ORDER BY siraNo",
                Genel.baglanti.SetParameter("@menuID", SqlDbType.BigInt, menuID));
            urunler.AcceptChanges();
            if (urunListe.Columns.Count == 0)
            {
                urunGrid.DataSource = null;
                urunGrid.DataSource = urunler;
                DataTable urunAdlari = new DataTable();
                Genel.baglanti.dtVeriDoldur(urunAdlari, "SELECT urunID, urunAdi FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi");
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit l = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                l.DataSource = urunAdlari;
                l.ValueMember = "urunID";
                l.DisplayMember = "urunAdi";
                if (urunListe.Columns["urunID"] != null) urunListe.Columns["urunID"].ColumnEdit = l;
            }
        }
    }
}
