using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMUretimEmri (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMUretimEmri : TipliVeriSeti
    {
        public FKMUretimEmri() : base("FKMUretimEmri", new frSabitlerDataTable(), new frUretimEmriDataTable(), new frUretimEmriTuketimDataTable(), new frUrunDataTable()) { }

        public frSabitlerDataTable frSabitler { get { return (frSabitlerDataTable)Tables["frSabitler"]; } }

        public frUretimEmriDataTable frUretimEmri { get { return (frUretimEmriDataTable)Tables["frUretimEmri"]; } }

        public frUretimEmriTuketimDataTable frUretimEmriTuketim { get { return (frUretimEmriTuketimDataTable)Tables["frUretimEmriTuketim"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frSabitlerDataTable : TipliTablo<frSabitlerRow>
        {
            public frSabitlerDataTable() : base("frSabitler", "sabitID:long*, SabitTipi:string, deger1:string, deger2:string, deger3:string, subeKodu:string, degisebilir:bool, transferID:long") { }
        }

        public partial class frSabitlerRow : DataRow
        {
            internal frSabitlerRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUretimEmriDataTable : TipliTablo<frUretimEmriRow>
        {
            public frUretimEmriDataTable() : base("frUretimEmri", "ID:long*, tarih:DateTime, subeKodu:string, depoKodu:string, urunID:long, birim:string, uretilecekMiktar:decimal, uretilecekMiktar2Birim:decimal, uretimMiktar:decimal, uretimMiktar2Birim:decimal, uretimAgzi:long, uretildi:bool, aciklama:string, ondalikHane:string") { }
        }

        public partial class frUretimEmriRow : DataRow
        {
            internal frUretimEmriRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUretimEmriTuketimDataTable : TipliTablo<frUretimEmriTuketimRow>
        {
            public frUretimEmriTuketimDataTable() : base("frUretimEmriTuketim", "ID:long*, uretimEmriID:long, depo:string, birim:string, malzemeMiktari:decimal, malzemeID:long, perakendeFiyati:decimal, ondalikHane:string") { }
        }

        public partial class frUretimEmriTuketimRow : DataRow
        {
            internal frUretimEmriTuketimRow(DataRowBuilder rb) : base(rb) { }
        }

        // The materials frmMalzemeEkle offers for an order, fire holding the amount to consume.
        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long, urunAdi:string, birim:long, kategoriKodu:string, perakendeFiyati:decimal, fire:decimal") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMUretimEmriTableAdapters
{
    public partial class frSabitlerTableAdapter : TipliTabloAdaptoru<FKMUretimEmri.frSabitlerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSabitler"; } }
        protected override string Anahtar { get { return "sabitID*"; } }
        protected override string Kolonlar { get { return "SabitTipi, deger1, deger2, deger3, subeKodu, degisebilir, transferID"; } }
    }

    public partial class frUretimEmriTableAdapter : TipliTabloAdaptoru<FKMUretimEmri.frUretimEmriDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUretimEmri"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "tarih, subeKodu, depoKodu, urunID, birim, uretilecekMiktar, uretilecekMiktar2Birim, uretimMiktar, uretimMiktar2Birim, uretimAgzi, uretildi, aciklama"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT e.*, u.urunAdi, ISNULL(sb.deger3, '') AS ondalikHane FROM frUretimEmri AS e LEFT OUTER JOIN frUrun AS u ON u.urunID = e.urunID LEFT OUTER JOIN frSabitler AS sb ON sb.sabitID = u.birim WHERE (CAST(e.tarih AS DATE) = CAST(@tarih AS DATE)) AND (e.uretimAgzi = @uretimAgzi) AND (e.subeKodu = @subeKodu) AND (e.depoKodu = @depoKodu) AND (e.birim = @birim)",
                    "SELECT e.*, u.urunAdi, ISNULL(sb.deger3, '') AS ondalikHane FROM frUretimEmri AS e LEFT OUTER JOIN frUrun AS u ON u.urunID = e.urunID LEFT OUTER JOIN frSabitler AS sb ON sb.sabitID = u.birim WHERE (CAST(e.tarih AS DATE) = CAST(@tarih AS DATE)) AND (e.uretimAgzi = @uretimAgzi) AND (e.subeKodu = @subeKodu) AND (e.depoKodu = @depoKodu)"
                };
            }
        }

        public virtual int FillByBirim(FKMUretimEmri.frUretimEmriDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih, global::System.Nullable<long> uretimAgzi, string subeKodu, string depoKodu, string birim) { return Doldur(0, dataTable, tarih, uretimAgzi, subeKodu, depoKodu, birim); }

        public virtual int FillByTarih(FKMUretimEmri.frUretimEmriDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih, global::System.Nullable<long> uretimAgzi, string subeKodu, string depoKodu) { return Doldur(1, dataTable, tarih, uretimAgzi, subeKodu, depoKodu); }
    }

    public partial class frUretimEmriTuketimTableAdapter : TipliTabloAdaptoru<FKMUretimEmri.frUretimEmriTuketimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUretimEmriTuketim"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "uretimEmriID, depo, birim, malzemeMiktari, malzemeID"; } }
        // a line's price (the material's branch price in its consumption unit, as tuketimOlustur prices it) and its unit's decimals
        const string Fiyat = "(dbo.BIRIMDONUSTUR(u.urunID, CAST(t.birim AS BIGINT), u.birim, 1) * ISNULL(f.fiyat1, ISNULL(u.perakendeFiyati, 0))) AS perakendeFiyati, ISNULL(sb.deger3, '') AS ondalikHane";
        const string Katilim = "LEFT OUTER JOIN frFiyat AS f ON f.urunID = t.malzemeID AND f.subeKodu = e.subeKodu LEFT OUTER JOIN frSabitler AS sb ON sb.sabitID = t.birim";
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT t.*, u.urunAdi, " + Fiyat + " FROM frUretimEmriTuketim AS t INNER JOIN frUretimEmri AS e ON e.ID = t.uretimEmriID LEFT OUTER JOIN frUrun AS u ON u.urunID = t.malzemeID " + Katilim + " WHERE (t.uretimEmriID = @uretimEmriID)",
                    "SELECT t.*, u.urunAdi, " + Fiyat + " FROM frUretimEmriTuketim AS t INNER JOIN frUretimEmri AS e ON e.ID = t.uretimEmriID LEFT OUTER JOIN frUrun AS u ON u.urunID = t.malzemeID " + Katilim + " WHERE (CAST(e.tarih AS DATE) = CAST(@tarih AS DATE)) AND (t.birim = @birim)"
                };
            }
        }

        public virtual int Fill(FKMUretimEmri.frUretimEmriTuketimDataTable dataTable, global::System.Nullable<long> uretimEmriID) { return Doldur(0, dataTable, uretimEmriID); }

        public virtual int FillByBirim(FKMUretimEmri.frUretimEmriTuketimDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih, string birim) { return Doldur(1, dataTable, tarih, birim); }
    }
}
