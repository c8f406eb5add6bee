using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORUretim (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORUretim : TipliVeriSeti
    {
        public LORSANORUretim() : base("LORSANORUretim", new frGunlukUretimDataTable()) { }

        public frGunlukUretimDataTable frGunlukUretim { get { return (frGunlukUretimDataTable)Tables["frGunlukUretim"]; } }

        public partial class frGunlukUretimDataTable : TipliTablo<frGunlukUretimRow>
        {
            public frGunlukUretimDataTable() : base("frGunlukUretim", "createDate:string, createUser:string, siraNo:long, subeKodu:string, uretimBayat:decimal, uretimBedelsiz:decimal, uretimBirimFiyat:decimal, uretimDepo:string, uretimEldeKalan:decimal, uretimFire:decimal, uretimID:long*, uretimMiktari:decimal, uretimPersonel:decimal, uretimTarihi:string, uretimTezgah:decimal, uretimUrunAdi:string, uretimUrunId:long") { }
        }

        public partial class frGunlukUretimRow : DataRow
        {
            internal frGunlukUretimRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORUretimTableAdapters
{
    public partial class frGunlukUretimTableAdapter : TipliTabloAdaptoru<LORSANORUretim.frGunlukUretimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGunlukUretim"; } }
        protected override string Anahtar { get { return "uretimID*"; } }
        protected override string Kolonlar { get { return "createDate, createUser, siraNo, subeKodu, uretimBayat, uretimBedelsiz, uretimBirimFiyat, uretimDepo, uretimEldeKalan, uretimFire, uretimMiktari, uretimPersonel, uretimTarihi, uretimTezgah, uretimUrunAdi, uretimUrunId"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGunlukUretim WHERE (uretimTarihi LIKE @uretimTarihi + '%') AND (@eldeKalanOtomatik IS NOT NULL) ORDER BY siraNo",
                    "SELECT * FROM frGunlukUretim WHERE (subeKodu = @subeKodu) AND (uretimTarihi LIKE @uretimTarihi + '%') AND (uretimDepo = @uretimDepo) AND (@eldeKalanOtomatik IS NOT NULL) ORDER BY siraNo"
                };
            }
        }

        public virtual int FillForKonsolideYeni(LORSANORUretim.frGunlukUretimDataTable dataTable, string uretimTarihi, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(0, dataTable, uretimTarihi, eldeKalanOtomatik); }

        public virtual int FillYeni(LORSANORUretim.frGunlukUretimDataTable dataTable, string subeKodu, string uretimTarihi, string uretimDepo, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(1, dataTable, subeKodu, uretimTarihi, uretimDepo, eldeKalanOtomatik); }
    }
}
