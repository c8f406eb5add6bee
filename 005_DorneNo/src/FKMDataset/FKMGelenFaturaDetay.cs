using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMGelenFaturaDetay (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMGelenFaturaDetay : TipliVeriSeti
    {
        public FKMGelenFaturaDetay() : base("FKMGelenFaturaDetay", new frGelenFaturaDetayDataTable()) { }

        public frGelenFaturaDetayDataTable frGelenFaturaDetay { get { return (frGelenFaturaDetayDataTable)Tables["frGelenFaturaDetay"]; } }

        public partial class frGelenFaturaDetayDataTable : TipliTablo<frGelenFaturaDetayRow>
        {
            public frGelenFaturaDetayDataTable() : base("frGelenFaturaDetay", "ID:long*, gelenFaturaID:long, malzemeID:long, urunID:long, depo:string, birim:long, adet:decimal, adet2birim:decimal, birimFiyat:decimal, tutar:decimal, iskOrani:decimal, isk1Orani:decimal, isk1Tutari:decimal, isk1liTutar:decimal, isk2Orani:decimal, isk2Tutari:decimal, isk2liTutar:decimal, isk3Orani:decimal, isk3Tutari:decimal, isk3liTutar:decimal, iskTutari:decimal, iskliTutar:decimal, kdvOrani:decimal, kdvTutari:decimal, kdvDahil:bool, kdvliTutar:decimal, iade:bool, icerik:string, transferID:long, Sertifika:string") { }
        }

        public partial class frGelenFaturaDetayRow : DataRow
        {
            internal frGelenFaturaDetayRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMGelenFaturaDetayTableAdapters
{
    public partial class frGelenFaturaDetayTableAdapter : TipliTabloAdaptoru<FKMGelenFaturaDetay.frGelenFaturaDetayDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGelenFaturaDetay"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "gelenFaturaID, malzemeID, urunID, depo, birim, adet, adet2birim, birimFiyat, tutar, iskOrani, isk1Orani, isk1Tutari, isk1liTutar, isk2Orani, isk2Tutari, isk2liTutar, isk3Orani, isk3Tutari, isk3liTutar, iskTutari, iskliTutar, kdvOrani, kdvTutari, kdvDahil, kdvliTutar, iade, icerik, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGelenFaturaDetay WHERE (gelenFaturaID = @gelenFaturaID)"
                };
            }
        }

        public virtual int FillByID(FKMGelenFaturaDetay.frGelenFaturaDetayDataTable dataTable, global::System.Nullable<long> gelenFaturaID) { return Doldur(0, dataTable, gelenFaturaID); }
    }
}
