using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMTezgahSatis (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMTezgahSatis : TipliVeriSeti
    {
        public FKMTezgahSatis() : base("FKMTezgahSatis", new frTezgahSatisDataTable()) { }

        public frTezgahSatisDataTable frTezgahSatis { get { return (frTezgahSatisDataTable)Tables["frTezgahSatis"]; } }

        public partial class frTezgahSatisDataTable : TipliTablo<frTezgahSatisRow>
        {
            public frTezgahSatisDataTable() : base("frTezgahSatis", "birimFiyat:decimal, garsonID:long, islemTarihi:DateTime, miktar:decimal, musteriID:long, subeKodu:string, tutar:decimal, urunID:long, ID:long*, fisID:long, iptal:bool, iskontoOrani:decimal, iskontoTutari:decimal, kasiyerID:long, masaID:long, tipi:string, depo:string, birim:string, ilaveTutari:decimal") { }
        }

        public partial class frTezgahSatisRow : DataRow
        {
            internal frTezgahSatisRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMTezgahSatisTableAdapters
{
    public partial class frTezgahSatisTableAdapter : TipliTabloAdaptoru<FKMTezgahSatis.frTezgahSatisDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frTezgahSatis"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "birimFiyat, garsonID, islemTarihi, miktar, musteriID, subeKodu, tutar, urunID, fisID, iptal, iskontoOrani, iskontoTutari, kasiyerID, masaID, tipi, depo, birim, ilaveTutari"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frTezgahSatis WHERE (subeKodu = @subeKodu) AND (CONVERT(date, islemTarihi) = @islemTarihi)"
                };
            }
        }

        public virtual int Fill(FKMTezgahSatis.frTezgahSatisDataTable dataTable, string subeKodu, global::System.Nullable<global::System.DateTime> islemTarihi) { return Doldur(0, dataTable, subeKodu, islemTarihi); }
    }
}
