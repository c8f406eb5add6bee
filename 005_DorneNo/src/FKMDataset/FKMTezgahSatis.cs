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
            public frTezgahSatisDataTable() : base("frTezgahSatis", "ID:long*, fisID:long, islemTarihi:DateTime, subeKodu:string, depo:string, kasa:string, posKasa:string, tipi:string, urunID:long, urunAdi:string, birim:string, miktar:decimal, dara:decimal, birimFiyat:decimal, tutar:decimal, iskontoOrani:decimal, iskontoTutari:decimal, iskontoTutari2:decimal, iskontoTutari3:decimal, ilaveTutari:decimal, masaID:long, sandalye:int, garsonID:long, kasiyerID:long, kasiyerAdi:string, musteriID:long, odemeID:long, ambalajID:long, hesap:bool, iptal:bool, kapali:bool, yazdirildi:bool, geldi:bool, baglanti:bool, not:string, transferID:long") { }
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
        protected override string Kolonlar { get { return "fisID, islemTarihi, subeKodu, depo, kasa, posKasa, tipi, urunID, urunAdi, birim, miktar, dara, birimFiyat, tutar, iskontoOrani, iskontoTutari, iskontoTutari2, iskontoTutari3, ilaveTutari, masaID, sandalye, garsonID, kasiyerID, kasiyerAdi, musteriID, odemeID, ambalajID, hesap, iptal, kapali, yazdirildi, geldi, baglanti, not, transferID"; } }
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
