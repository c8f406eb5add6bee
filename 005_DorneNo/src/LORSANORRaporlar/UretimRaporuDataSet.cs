using System;
using System.Data;

namespace DorneNo.LORSANORRaporlar
{
    /// <summary>Typed DataSet UretimRaporuDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class UretimRaporuDataSet : TipliVeriSeti
    {
        public UretimRaporuDataSet() : base("UretimRaporuDataSet", new frGunlukUretimDataTable(), new frUrunDataTable()) { }

        public frGunlukUretimDataTable frGunlukUretim { get { return (frGunlukUretimDataTable)Tables["frGunlukUretim"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frGunlukUretimDataTable : TipliTablo<frGunlukUretimRow>
        {
            public frGunlukUretimDataTable() : base("frGunlukUretim", "uretimID:long*, uretimTarihi:string, uretimUrunId:long, uretimUrunAdi:string, uretimDepo:string, subeKodu:string, siraNo:long, uretimBirimFiyat:decimal, uretimMiktari:decimal, uretimBayat:decimal, uretimPersonel:decimal, uretimBedelsiz:decimal, uretimFire:decimal, uretimEldeKalan:decimal, uretimTezgah:decimal, disaridan:decimal, disariya:decimal, depodan:decimal, depoya:decimal, subeden:decimal, subeye:decimal, iade:decimal, aractanIade:decimal, toptan:decimal, aracaYuklenen:decimal, soforAcigi:decimal, tezgahSatis:decimal, tezgahSatisTutari:decimal, createDate:string, createUser:string, changeDate:string, changeUser:string, transferID:long") { }
        }

        public partial class frGunlukUretimRow : DataRow
        {
            internal frGunlukUretimRow(DataRowBuilder rb) : base(rb) { }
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

namespace DorneNo.LORSANORRaporlar.UretimRaporuDataSetTableAdapters
{
    public partial class frGunlukUretimTableAdapter : TipliTabloAdaptoru<UretimRaporuDataSet.frGunlukUretimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGunlukUretim"; } }
        protected override string Anahtar { get { return "uretimID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGunlukUretim WHERE (uretimUrunId = @uretimUrunId) AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (subeKodu = @subeKodu) AND (uretimDepo = @uretimDepo) ORDER BY uretimTarihi",
                    "SELECT * FROM frGunlukUretim WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (subeKodu = @subeKodu) AND (uretimDepo = @uretimDepo) ORDER BY uretimTarihi",
                    "SELECT uretimUrunId, uretimUrunAdi, SUM(uretimMiktari) AS uretimMiktari, SUM(uretimFire) AS uretimFire, SUM(uretimBayat) AS uretimBayat, SUM(uretimTezgah) AS uretimTezgah FROM frGunlukUretim WHERE (uretimUrunId = @uretimUrunId) AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (subeKodu = @subeKodu) AND (uretimDepo = @uretimDepo) GROUP BY uretimUrunId, uretimUrunAdi",
                    "SELECT uretimUrunId, uretimUrunAdi, SUM(uretimMiktari) AS uretimMiktari, SUM(uretimFire) AS uretimFire, SUM(uretimBayat) AS uretimBayat, SUM(uretimTezgah) AS uretimTezgah FROM frGunlukUretim WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(uretimTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (subeKodu = @subeKodu) AND (uretimDepo = @uretimDepo) GROUP BY uretimUrunId, uretimUrunAdi"
                };
            }
        }

        public virtual int Fill(UretimRaporuDataSet.frGunlukUretimDataTable dataTable, global::System.Nullable<long> uretimUrunId, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string subeKodu, string uretimDepo) { return Doldur(0, dataTable, uretimUrunId, ilkTarih, sonTarih, subeKodu, uretimDepo); }

        public virtual int FillByTarih(UretimRaporuDataSet.frGunlukUretimDataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string subeKodu, string uretimDepo) { return Doldur(1, dataTable, ilkTarih, sonTarih, subeKodu, uretimDepo); }

        public virtual int FillByToplam(UretimRaporuDataSet.frGunlukUretimDataTable dataTable, global::System.Nullable<long> uretimUrunId, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string subeKodu, string uretimDepo) { return Doldur(2, dataTable, uretimUrunId, ilkTarih, sonTarih, subeKodu, uretimDepo); }

        public virtual int FillByToplamTarih(UretimRaporuDataSet.frGunlukUretimDataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string subeKodu, string uretimDepo) { return Doldur(3, dataTable, ilkTarih, sonTarih, subeKodu, uretimDepo); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<UretimRaporuDataSet.frUrunDataTable>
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
                    "SELECT * FROM frUrun ORDER BY urunAdi"
                };
            }
        }

        public virtual int Fill(UretimRaporuDataSet.frUrunDataTable dataTable) { return Doldur(0, dataTable); }
    }
}
