using System;
using System.Data;

namespace DorneNo.Kiosk
{
    /// <summary>Typed DataSet KioskTezgahSatisDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class KioskTezgahSatisDataSet : TipliVeriSeti
    {
        public KioskTezgahSatisDataSet() : base("KioskTezgahSatisDataSet", new fiyatlarDataTable(), new frBayiFirinFabrikaDataTable(), new frGarsonDataTable(), new frKasaHareketleriDataTable(), new frMasrafDataTable(), new frNotDataTable(), new frNot2DataTable(), new frNot3DataTable(), new frResimDataTable(), new frSabitlerDataTable(), new frSalonDataTable(), new frTeslimDataTable(), new frTezgahSatisDataTable(), new frUrunDataTable(), new frUrunIlaveDataTable(), new GarsonDataTable(), new KasiyerDataTable(), new KioskTezgahSatisDataTable(), new OdemeDataTable(), new RaporDataTable(), new SalonDataTable(), new teraziFisleriDataTable(), new UrunDataTable(), new UrunGrupDataTable()) { }

        public fiyatlarDataTable fiyatlar { get { return (fiyatlarDataTable)Tables["fiyatlar"]; } }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public frGarsonDataTable frGarson { get { return (frGarsonDataTable)Tables["frGarson"]; } }

        public frKasaHareketleriDataTable frKasaHareketleri { get { return (frKasaHareketleriDataTable)Tables["frKasaHareketleri"]; } }

        public frMasrafDataTable frMasraf { get { return (frMasrafDataTable)Tables["frMasraf"]; } }

        public frNotDataTable frNot { get { return (frNotDataTable)Tables["frNot"]; } }

        public frNot2DataTable frNot2 { get { return (frNot2DataTable)Tables["frNot2"]; } }

        public frNot3DataTable frNot3 { get { return (frNot3DataTable)Tables["frNot3"]; } }

        public frResimDataTable frResim { get { return (frResimDataTable)Tables["frResim"]; } }

        public frSabitlerDataTable frSabitler { get { return (frSabitlerDataTable)Tables["frSabitler"]; } }

        public frSalonDataTable frSalon { get { return (frSalonDataTable)Tables["frSalon"]; } }

        public frTeslimDataTable frTeslim { get { return (frTeslimDataTable)Tables["frTeslim"]; } }

        public frTezgahSatisDataTable frTezgahSatis { get { return (frTezgahSatisDataTable)Tables["frTezgahSatis"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public frUrunIlaveDataTable frUrunIlave { get { return (frUrunIlaveDataTable)Tables["frUrunIlave"]; } }

        public GarsonDataTable Garson { get { return (GarsonDataTable)Tables["Garson"]; } }

        public KasiyerDataTable Kasiyer { get { return (KasiyerDataTable)Tables["Kasiyer"]; } }

        public KioskTezgahSatisDataTable KioskTezgahSatis { get { return (KioskTezgahSatisDataTable)Tables["KioskTezgahSatis"]; } }

        public OdemeDataTable Odeme { get { return (OdemeDataTable)Tables["Odeme"]; } }

        public RaporDataTable Rapor { get { return (RaporDataTable)Tables["Rapor"]; } }

        public SalonDataTable Salon { get { return (SalonDataTable)Tables["Salon"]; } }

        public teraziFisleriDataTable teraziFisleri { get { return (teraziFisleriDataTable)Tables["teraziFisleri"]; } }

        public UrunDataTable Urun { get { return (UrunDataTable)Tables["Urun"]; } }

        public UrunGrupDataTable UrunGrup { get { return (UrunGrupDataTable)Tables["UrunGrup"]; } }

        public partial class fiyatlarDataTable : TipliTablo<fiyatlarRow>
        {
            public fiyatlarDataTable() : base("fiyatlar", "no:int, tipi:string, fiyat:decimal") { }
        }

        public partial class fiyatlarRow : DataRow
        {
            internal fiyatlarRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "ID:long*, firinBayi:string, unvan:string, bayiCinsiID:long, anaBayiID:long, aktifPasif:bool, dagitimBirimi:string, subeKodu:string, subeAdi:string, servisSira:int, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, kritikSeviye:decimal, optimalSeviye:decimal, muafiyetGun:int, kamu:bool, transferID:long") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frGarsonDataTable : TipliTablo<frGarsonRow>
        {
            public frGarsonDataTable() : base("frGarson", "ID:long*, personelID:long, subeKodu:string, tipi:string, parola:string, teraziKodu:string, aktifPasif:bool, indirimLimiti:int, iptalSuresi:int, transferID:long") { }
        }

        public partial class frGarsonRow : DataRow
        {
            internal frGarsonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frKasaHareketleriDataTable : TipliTablo<frKasaHareketleriRow>
        {
            public frKasaHareketleriDataTable() : base("frKasaHareketleri", "khID:long*, khIslemTarihi:string, khKasa:string, khKasaTipi:string, khIslemTipi:string, khIslemTuru:string, khIslemKaynagiTipi:string, khIslemKaynagiId:long, khIslemKaynagiText:string, khIslemKaynagiTipi0:string, khIslemKaynagiId0:long, khIslemKaynagiAltTipiID1:long, khIslemKaynagiAltTipiID2:long, khIslemKaynagiAltTipiID3:long, khIslemTutari:decimal, khAciklama:string, khSubeKodu:string, khPosKasa:string, khKasiyerAdi:string, kasiyerID:long, vardiyaID:long, sevkiyatID:long, tezgahSatisFisID:long, tezgahSiparisFisID:long, islendi:bool, transferID:long") { }
        }

        public partial class frKasaHareketleriRow : DataRow
        {
            internal frKasaHareketleriRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frMasrafDataTable : TipliTablo<frMasrafRow>
        {
            public frMasrafDataTable() : base("frMasraf", "") { }
        }

        public partial class frMasrafRow : DataRow
        {
            internal frMasrafRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frNotDataTable : TipliTablo<frNotRow>
        {
            public frNotDataTable() : base("frNot", "") { }
        }

        public partial class frNotRow : DataRow
        {
            internal frNotRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frNot2DataTable : TipliTablo<frNot2Row>
        {
            public frNot2DataTable() : base("frNot2", "") { }
        }

        public partial class frNot2Row : DataRow
        {
            internal frNot2Row(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frNot3DataTable : TipliTablo<frNot3Row>
        {
            public frNot3DataTable() : base("frNot3", "") { }
        }

        public partial class frNot3Row : DataRow
        {
            internal frNot3Row(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frResimDataTable : TipliTablo<frResimRow>
        {
            public frResimDataTable() : base("frResim", "ID:long*, baglantiTipi:int, baglantiID:long, siraNo:int, Resim:byte[], aciklama:string, kategori:string, tipi:string, subeKodu:string, fiyat:decimal, miktar:decimal, birim:string, renk:int, dara:decimal=0") { }
        }

        public partial class frResimRow : DataRow
        {
            internal frResimRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSabitlerDataTable : TipliTablo<frSabitlerRow>
        {
            // tipi, Resim, siraNo, renk: the category button's frResim row (KioskTezgahSatis.kategoridt, filled by YukleForm)
            public frSabitlerDataTable() : base("frSabitler", "sabitID:long*, SabitTipi:string, deger1:string, deger2:string, deger3:string, subeKodu:string, degisebilir:bool, transferID:long, tipi:string, Resim:byte[], siraNo:int, renk:int") { }
        }

        public partial class frSabitlerRow : DataRow
        {
            internal frSabitlerRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSalonDataTable : TipliTablo<frSalonRow>
        {
            public frSalonDataTable() : base("frSalon", "") { }
        }

        public partial class frSalonRow : DataRow
        {
            internal frSalonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frTeslimDataTable : TipliTablo<frTeslimRow>
        {
            public frTeslimDataTable() : base("frTeslim", "odemeTipi:int, tipi:string, resim:byte[], aciklama:string, kodu:string, tutar:decimal, hesaplanan:decimal, fark:decimal") { }
        }

        public partial class frTeslimRow : DataRow
        {
            internal frTeslimRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frTezgahSatisDataTable : TipliTablo<frTezgahSatisRow>
        {
            public frTezgahSatisDataTable() : base("frTezgahSatis", "ID:long*, fisID:long, islemTarihi:DateTime, subeKodu:string, depo:string, kasa:string, posKasa:string, tipi:string, urunID:long, urunAdi:string, birim:string, miktar:decimal, dara:decimal, birimFiyat:decimal, tutar:decimal, iskontoOrani:decimal, iskontoTutari:decimal, iskontoTutari2:decimal, iskontoTutari3:decimal, ilaveTutari:decimal, masaID:long, sandalye:int, garsonID:long, kasiyerID:long, kasiyerAdi:string, musteriID:long, odemeID:long, ambalajID:long, hesap:bool, iptal:bool, kapali:bool, yazdirildi:bool, geldi:bool, baglanti:bool, not:string, transferID:long") { }
        }

        public partial class frTezgahSatisRow : DataRow
        {
            internal frTezgahSatisRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long*, urunAdi:string, urunMalzeme:string, birim:long, birim2:long, birim2KatSayi:decimal, kategoriKodu:string, satisKategoriKodu:string, satisKategoriKodu2:string, kdvOranID:long, perakendeFiyati:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, dara:decimal, fire:decimal, pluNo:long, pluTipi:int, barkodNo:long, departmanKodu:int, grupKodu:int, rafOmru:int, imalatYeri:string, kritikSeviye:decimal, optimalSeviye:decimal, servisSira:int, uretimSira:int, aktifPasif:bool, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, transferID:long") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunIlaveDataTable : TipliTablo<frUrunIlaveRow>
        {
            public frUrunIlaveDataTable() : base("frUrunIlave", "ID:long*, urunID:long, ilaveUrunID:long, aciklama:string, arti:bool, eksi:bool, sabit:bool, ucret:decimal") { }
        }

        public partial class frUrunIlaveRow : DataRow
        {
            internal frUrunIlaveRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class GarsonDataTable : TipliTablo<GarsonRow>
        {
            public GarsonDataTable() : base("Garson", "") { }
        }

        public partial class GarsonRow : DataRow
        {
            internal GarsonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class KasiyerDataTable : TipliTablo<KasiyerRow>
        {
            public KasiyerDataTable() : base("Kasiyer", "") { }
        }

        public partial class KasiyerRow : DataRow
        {
            internal KasiyerRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class KioskTezgahSatisDataTable : TipliTablo<KioskTezgahSatisRow>
        {
            public KioskTezgahSatisDataTable() : base("KioskTezgahSatis", "") { }
        }

        public partial class KioskTezgahSatisRow : DataRow
        {
            internal KioskTezgahSatisRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class OdemeDataTable : TipliTablo<OdemeRow>
        {
            public OdemeDataTable() : base("Odeme", "") { }
        }

        public partial class OdemeRow : DataRow
        {
            internal OdemeRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class RaporDataTable : TipliTablo<RaporRow>
        {
            public RaporDataTable() : base("Rapor", "") { }
        }

        public partial class RaporRow : DataRow
        {
            internal RaporRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class SalonDataTable : TipliTablo<SalonRow>
        {
            public SalonDataTable() : base("Salon", "") { }
        }

        public partial class SalonRow : DataRow
        {
            internal SalonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class teraziFisleriDataTable : TipliTablo<teraziFisleriRow>
        {
            public teraziFisleriDataTable() : base("teraziFisleri", "") { }
        }

        public partial class teraziFisleriRow : DataRow
        {
            internal teraziFisleriRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class UrunDataTable : TipliTablo<UrunRow>
        {
            public UrunDataTable() : base("Urun", "urunID:long, urunAdi:string, tezgahMiktar:decimal, tezgahTutar:decimal, masaMiktar:decimal, masaTutar:decimal, servisMiktar:decimal, servisTutar:decimal, miktar:decimal, tutar:decimal") { }
        }

        public partial class UrunRow : DataRow
        {
            internal UrunRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class UrunGrupDataTable : TipliTablo<UrunGrupRow>
        {
            public UrunGrupDataTable() : base("UrunGrup", "") { }
        }

        public partial class UrunGrupRow : DataRow
        {
            internal UrunGrupRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.Kiosk.KioskTezgahSatisDataSetTableAdapters
{
    public partial class frGarsonTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frGarsonDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGarson"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "personelID, subeKodu, tipi, parola, teraziKodu, aktifPasif, indirimLimiti, iptalSuresi, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGarson WHERE (subeKodu = @subeKodu)"
                };
            }
        }

        public virtual int Fill(KioskTezgahSatisDataSet.frGarsonDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }
    }

    public partial class frKasaHareketleriTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frKasaHareketleriDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frKasaHareketleri"; } }
        protected override string Anahtar { get { return "khID*"; } }
        protected override string Kolonlar { get { return "khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemKaynagiTipi0, khIslemKaynagiId0, khIslemKaynagiAltTipiID1, khIslemKaynagiAltTipiID2, khIslemKaynagiAltTipiID3, khIslemTutari, khAciklama, khSubeKodu, khPosKasa, khKasiyerAdi, kasiyerID, vardiyaID, sevkiyatID, tezgahSatisFisID, tezgahSiparisFisID, islendi, transferID"; } }
    }

    public partial class frResimTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frResimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frResim"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "baglantiTipi, baglantiID, siraNo, Resim, aciklama, kategori, tipi, subeKodu, fiyat, miktar, birim, renk"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frResim WHERE (baglantiTipi = @baglantiTipi) AND (baglantiID = @baglantiID) AND (subeKodu = @subeKodu)"
                };
            }
        }

        public virtual int FillByID(KioskTezgahSatisDataSet.frResimDataTable dataTable, global::System.Nullable<int> baglantiTipi, global::System.Nullable<long> baglantiID, string subeKodu) { return Doldur(0, dataTable, baglantiTipi, baglantiID, subeKodu); }
    }

    public partial class frSabitlerTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frSabitlerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSabitler"; } }
        protected override string Anahtar { get { return "sabitID*"; } }
        protected override string Kolonlar { get { return "SabitTipi, deger1, deger2, deger3, subeKodu, degisebilir, transferID"; } }
    }

    public partial class frSalonTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frSalonDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSalon"; } }
        protected override string Anahtar { get { return "ID"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frSalon WHERE (subeKodu = @subeKodu) AND (ISNULL(tipi, '') <> 'Tezgah') ORDER BY aciklama",
                    "SELECT * FROM frSalon WHERE (subeKodu = @subeKodu) AND (tipi = 'Tezgah') ORDER BY aciklama"
                };
            }
        }

        public virtual int FillMasaServis(KioskTezgahSatisDataSet.frSalonDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }

        public virtual int FillTezgah(KioskTezgahSatisDataSet.frSalonDataTable dataTable, string subeKodu) { return Doldur(1, dataTable, subeKodu); }
    }

    public partial class frUrunIlaveTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frUrunIlaveDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUrunIlave"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "urunID, ilaveUrunID, aciklama, arti, eksi, sabit, ucret"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frUrunIlave WHERE (urunID = @urunID)"
                };
            }
        }

        public virtual int Fill(KioskTezgahSatisDataSet.frUrunIlaveDataTable dataTable, global::System.Nullable<long> urunID) { return Doldur(0, dataTable, urunID); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<KioskTezgahSatisDataSet.frUrunDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUrun"; } }
        protected override string Anahtar { get { return "urunID*"; } }
        protected override string Kolonlar { get { return "urunAdi, urunMalzeme, birim, birim2, birim2KatSayi, kategoriKodu, satisKategoriKodu, satisKategoriKodu2, kdvOranID, perakendeFiyati, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, dara, fire, pluNo, pluTipi, barkodNo, departmanKodu, grupKodu, rafOmru, imalatYeri, kritikSeviye, optimalSeviye, servisSira, uretimSira, aktifPasif, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, transferID"; } }
    }
}
