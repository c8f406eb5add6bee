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
            public frUretimEmriDataTable() : base("frUretimEmri", "ID:long*, tarih:DateTime, subeKodu:string, depoKodu:string, urunID:long, birim:string, uretilecekMiktar:decimal, uretilecekMiktar2Birim:decimal, uretimMiktar:decimal, uretimMiktar2Birim:decimal, uretimAgzi:long, uretildi:bool, aciklama:string") { }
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
        protected override string Kolonlar { get { return "tarih, subeKodu, depoKodu, urunID, birim, uretilecekMiktar, uretilecekMiktar2Birim, uretimMiktar, uretimMiktar2Birim, uretimAgzi, uretildi, aciklama"; } }
    }
}
