using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMMalzemeHareketDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMMalzemeHareketDS : TipliVeriSeti
    {
        public FKMMalzemeHareketDS() : base("FKMMalzemeHareketDS", new frMalzemeHareketDataTable()) { }

        public frMalzemeHareketDataTable frMalzemeHareket { get { return (frMalzemeHareketDataTable)Tables["frMalzemeHareket"]; } }

        public partial class frMalzemeHareketDataTable : TipliTablo<frMalzemeHareketRow>
        {
            public frMalzemeHareketDataTable() : base("frMalzemeHareket", "malzemeID:long, depo:string, islemTarihi:DateTime, islemTipi:string, kaynakTipi:string, kaynakID:long, miktar:decimal, birimFiyat:decimal, toplamTutar:decimal, aciklama:string, evrakNo:string, subeKodu:string, olcuBirimiID:long, uretimHesaplananMiktar:decimal, irsaliyeID:long, transferID:long, ID:long*") { }
        }

        public partial class frMalzemeHareketRow : DataRow
        {
            internal frMalzemeHareketRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMMalzemeHareketDSTableAdapters
{
    public partial class frMalzemeHareketTableAdapter : TipliTabloAdaptoru<FKMMalzemeHareketDS.frMalzemeHareketDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frMalzemeHareket"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "malzemeID, depo, islemTarihi, islemTipi, kaynakTipi, kaynakID, miktar, birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar, irsaliyeID, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frMalzemeHareket WHERE (subeKodu = @subeKodu) AND (malzemeID = @malzemeID) ORDER BY islemTarihi"
                };
            }
        }

        public virtual int Fill(FKMMalzemeHareketDS.frMalzemeHareketDataTable dataTable, string subeKodu, global::System.Nullable<long> malzemeID) { return Doldur(0, dataTable, subeKodu, malzemeID); }
    }
}
