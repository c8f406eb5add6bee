using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORUretimEmri (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORUretimEmri : TipliVeriSeti
    {
        public LORSANORUretimEmri() : base("LORSANORUretimEmri", new frUretimEmriDataTable()) { }

        public frUretimEmriDataTable frUretimEmri { get { return (frUretimEmriDataTable)Tables["frUretimEmri"]; } }

        public partial class frUretimEmriDataTable : TipliTablo<frUretimEmriRow>
        {
            public frUretimEmriDataTable() : base("frUretimEmri", "aciklama:string, birim:string, depoKodu:string, subeKodu:string, tarih:DateTime, uretilecekMiktar:decimal, uretilecekMiktar2Birim:decimal, uretimAgzi:long, uretimMiktar:decimal, uretimMiktar2Birim:decimal, urunID:long, ID:long*, uretildi:bool") { }
        }

        public partial class frUretimEmriRow : DataRow
        {
            internal frUretimEmriRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORUretimEmriTableAdapters
{
    public partial class frUretimEmriTableAdapter : TipliTabloAdaptoru<LORSANORUretimEmri.frUretimEmriDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUretimEmri"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "aciklama, birim, depoKodu, subeKodu, tarih, uretilecekMiktar, uretilecekMiktar2Birim, uretimAgzi, uretimMiktar, uretimMiktar2Birim, urunID, uretildi"; } }
    }
}
