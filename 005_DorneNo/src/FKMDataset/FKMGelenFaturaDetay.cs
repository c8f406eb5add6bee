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
            public frGelenFaturaDetayDataTable() : base("frGelenFaturaDetay", "adet:decimal, adet2birim:decimal, birim:long, birimFiyat:decimal, depo:string, gelenFaturaID:long, iade:bool, icerik:string, ID:long*, iskliTutar:decimal, iskOrani:decimal, iskTutari:decimal, kdvDahil:bool, kdvliTutar:decimal, kdvOrani:decimal, kdvTutari:decimal, malzemeID:long, tutar:decimal") { }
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
        protected override string Kolonlar { get { return "adet, adet2birim, birim, birimFiyat, depo, gelenFaturaID, iade, icerik, iskliTutar, iskOrani, iskTutari, kdvDahil, kdvliTutar, kdvOrani, kdvTutari, malzemeID, tutar"; } }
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
