using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMUretim (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMUretim : TipliVeriSeti
    {
        public FKMUretim() : base("FKMUretim", new frGunlukUretimDataTable(), new frSubeUrunleri2DataTable(), new frUrunDataTable()) { }

        public frGunlukUretimDataTable frGunlukUretim { get { return (frGunlukUretimDataTable)Tables["frGunlukUretim"]; } }

        public frSubeUrunleri2DataTable frSubeUrunleri2 { get { return (frSubeUrunleri2DataTable)Tables["frSubeUrunleri2"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frGunlukUretimDataTable : TipliTablo<frGunlukUretimRow>
        {
            public frGunlukUretimDataTable() : base("frGunlukUretim", "uretimID:long*, uretimTarihi:string, uretimUrunId:long, uretimUrunAdi:string, uretimDepo:string, subeKodu:string, siraNo:long, uretimBirimFiyat:decimal, uretimMiktari:decimal, uretimBayat:decimal, uretimPersonel:decimal, uretimBedelsiz:decimal, uretimFire:decimal, uretimEldeKalan:decimal, uretimTezgah:decimal, disaridan:decimal, disariya:decimal, depodan:decimal, depoya:decimal, subeden:decimal, subeye:decimal, iade:decimal, aractanIade:decimal, toptan:decimal, aracaYuklenen:decimal, soforAcigi:decimal, tezgahSatis:decimal, tezgahSatisTutari:decimal, createDate:string, createUser:string, changeDate:string, changeUser:string, transferID:long") { }
        }

        public partial class frGunlukUretimRow : DataRow
        {
            internal frGunlukUretimRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSubeUrunleri2DataTable : TipliTablo<frSubeUrunleri2Row>
        {
            public frSubeUrunleri2DataTable() : base("frSubeUrunleri2", "ID:long*, urunID:long, subeKodu:string, depoKodu:string, uretim:bool, sec:bool") { }
        }

        public partial class frSubeUrunleri2Row : DataRow
        {
            internal frSubeUrunleri2Row(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long*, urunAdi:string, urunMalzeme:string, birim:long, birim2:long, birim2KatSayi:decimal, kategoriKodu:string, satisKategoriKodu:string, satisKategoriKodu2:string, kdvOranID:long, perakendeFiyati:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, dara:decimal, fire:decimal, pluNo:long, pluTipi:int, barkodNo:long, departmanKodu:int, grupKodu:int, rafOmru:int, imalatYeri:string, kritikSeviye:decimal, optimalSeviye:decimal, servisSira:int, uretimSira:int, aktifPasif:bool, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, transferID:long") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMUretimTableAdapters
{
    public partial class frGunlukUretimTableAdapter : TipliTabloAdaptoru<FKMUretim.frGunlukUretimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGunlukUretim"; } }
        protected override string Anahtar { get { return "uretimID*"; } }
        protected override string Kolonlar { get { return "uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, siraNo, uretimBirimFiyat, uretimMiktari, uretimBayat, uretimPersonel, uretimBedelsiz, uretimFire, uretimEldeKalan, uretimTezgah, disaridan, disariya, depodan, depoya, subeden, subeye, iade, aractanIade, toptan, aracaYuklenen, soforAcigi, tezgahSatis, tezgahSatisTutari, createDate, createUser, changeDate, changeUser, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGunlukUretim WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih)",
                    "SELECT * FROM frGunlukUretim WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (uretimUrunId = @uretimUrunId)",
                    "SELECT * FROM frGunlukUretim WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (subeKodu = @subeKodu) AND (uretimDepo = @uretimDepo) AND (uretimUrunId = @uretimUrunId)",
                    "SELECT * FROM frGunlukUretim WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (subeKodu = @subeKodu) AND (uretimDepo = @uretimDepo)"
                };
            }
        }

        public virtual int FillByTarihAralikliKonsolide(FKMUretim.frGunlukUretimDataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(0, dataTable, ilkTarih, sonTarih, eldeKalanOtomatik); }

        public virtual int FillByTarihAralikliKonsolideUrunle(FKMUretim.frGunlukUretimDataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, global::System.Nullable<long> uretimUrunId, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(1, dataTable, ilkTarih, sonTarih, uretimUrunId, eldeKalanOtomatik); }

        public virtual int FillByTarihAralikliUrunleYeni(FKMUretim.frGunlukUretimDataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string subeKodu, string uretimDepo, global::System.Nullable<long> uretimUrunId, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(2, dataTable, ilkTarih, sonTarih, subeKodu, uretimDepo, uretimUrunId, eldeKalanOtomatik); }

        public virtual int FillByTarihAralikliYeni(FKMUretim.frGunlukUretimDataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string subeKodu, string uretimDepo, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(3, dataTable, ilkTarih, sonTarih, subeKodu, uretimDepo, eldeKalanOtomatik); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<FKMUretim.frUrunDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUrun"; } }
        protected override string Anahtar { get { return "urunID*"; } }
        protected override string Kolonlar { get { return "urunAdi, urunMalzeme, birim, birim2, birim2KatSayi, kategoriKodu, satisKategoriKodu, satisKategoriKodu2, kdvOranID, perakendeFiyati, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, dara, fire, pluNo, pluTipi, barkodNo, departmanKodu, grupKodu, rafOmru, imalatYeri, kritikSeviye, optimalSeviye, servisSira, uretimSira, aktifPasif, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frUrun WHERE (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu) AND (depoKodu = @depoKodu))) ORDER BY uretimSira"
                };
            }
        }

        public virtual int Fill(FKMUretim.frUrunDataTable dataTable, string subeKodu, string depoKodu) { return Doldur(0, dataTable, subeKodu, depoKodu); }
    }
}
