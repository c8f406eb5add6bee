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
            public frGunlukUretimDataTable() : base("frGunlukUretim", "uretimID:long*, uretimTarihi:string, uretimUrunId:long, uretimUrunAdi:string, uretimDepo:string, subeKodu:string, siraNo:long, uretimBirimFiyat:decimal, uretimMiktari:decimal, uretimBayat:decimal, uretimPersonel:decimal, uretimBedelsiz:decimal, uretimFire:decimal, uretimEldeKalan:decimal, uretimTezgah:decimal, disaridan:decimal, disariya:decimal, depodan:decimal, depoya:decimal, subeden:decimal, subeye:decimal, iade:decimal, aractanIade:decimal, toptan:decimal, aracaYuklenen:decimal, soforAcigi:decimal, tezgahSatis:decimal, tezgahSatisTutari:decimal, dunden:decimal, ondalikHane:string, createDate:string, createUser:string, changeDate:string, changeUser:string, transferID:long") { }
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
        protected override string Kolonlar { get { return "uretimTarihi, uretimUrunId, uretimUrunAdi, uretimDepo, subeKodu, siraNo, uretimBirimFiyat, uretimMiktari, uretimBayat, uretimPersonel, uretimBedelsiz, uretimFire, uretimEldeKalan, uretimTezgah, disaridan, disariya, depodan, depoya, subeden, subeye, iade, aractanIade, toptan, aracaYuklenen, soforAcigi, tezgahSatis, tezgahSatisTutari, createDate, createUser, changeDate, changeUser, transferID"; } }
        // dunden: what the depot had left of the product at the end of its last earlier day (its
        // counter stock when the leftover is worked out automatically and none was entered)
        const string Dunden = "ISNULL((SELECT TOP 1 (CASE WHEN @eldeKalanOtomatik = 1 AND gu2.uretimEldeKalan = 0 THEN gu2.uretimTezgah ELSE gu2.uretimEldeKalan END) " +
            "FROM frGunlukUretim AS gu2 WHERE gu2.uretimTarihi < @uretimTarihi AND gu2.uretimUrunId = g.uretimUrunId AND gu2.subeKodu = g.subeKodu AND gu2.uretimDepo = g.uretimDepo " +
            "ORDER BY gu2.uretimTarihi DESC), 0) AS dunden";
        // ondalikHane: the decimals of the product's unit (frSabitler.deger3), the sheet's cells show its quantities with
        const string OndalikHane = "ISNULL((SELECT sb.deger3 FROM frUrun AS u JOIN frSabitler AS sb ON sb.sabitID = u.birim WHERE u.urunID = g.uretimUrunId), '') AS ondalikHane";

        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "WITH g AS (SELECT * FROM frGunlukUretim WHERE (uretimTarihi LIKE @uretimTarihi + '%')) SELECT g.*, " + Dunden + ", " + OndalikHane + " FROM g ORDER BY siraNo",
                    "WITH g AS (SELECT * FROM frGunlukUretim WHERE (subeKodu = @subeKodu) AND (uretimTarihi LIKE @uretimTarihi + '%') AND (uretimDepo = @uretimDepo)) SELECT g.*, " + Dunden + ", " + OndalikHane + " FROM g ORDER BY siraNo"
                };
            }
        }

        // frmUretimYeni passes the day as a date; the production rows keep it as "yyyyMMdd..." text.
        public virtual int FillForKonsolideYeni(LORSANORUretim.frGunlukUretimDataTable dataTable, global::System.DateTime uretimTarihi, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(0, dataTable, uretimTarihi.ToString("yyyyMMdd", global::System.Globalization.CultureInfo.InvariantCulture), eldeKalanOtomatik); }

        public virtual int FillYeni(LORSANORUretim.frGunlukUretimDataTable dataTable, string subeKodu, global::System.DateTime uretimTarihi, string uretimDepo, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(1, dataTable, subeKodu, uretimTarihi.ToString("yyyyMMdd", global::System.Globalization.CultureInfo.InvariantCulture), uretimDepo, eldeKalanOtomatik); }
    }
}
