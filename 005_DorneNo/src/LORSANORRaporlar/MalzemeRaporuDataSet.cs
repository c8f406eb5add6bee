using System;
using System.Data;

namespace DorneNo.LORSANORRaporlar
{
    /// <summary>Typed DataSet MalzemeRaporuDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class MalzemeRaporuDataSet : TipliVeriSeti
    {
        public MalzemeRaporuDataSet() : base("MalzemeRaporuDataSet", new frGelenFaturaDetayDataTable()) { }

        public frGelenFaturaDetayDataTable frGelenFaturaDetay { get { return (frGelenFaturaDetayDataTable)Tables["frGelenFaturaDetay"]; } }

        public partial class frGelenFaturaDetayDataTable : TipliTablo<frGelenFaturaDetayRow>
        {
            public frGelenFaturaDetayDataTable() : base("frGelenFaturaDetay", "ID:long*, gelenFaturaID:long, malzemeID:long, urunID:long, depo:string, birim:long, adet:decimal, adet2birim:decimal, birimFiyat:decimal, tutar:decimal, iskOrani:decimal, isk1Orani:decimal, isk1Tutari:decimal, isk1liTutar:decimal, isk2Orani:decimal, isk2Tutari:decimal, isk2liTutar:decimal, isk3Orani:decimal, isk3Tutari:decimal, isk3liTutar:decimal, iskTutari:decimal, iskliTutar:decimal, kdvOrani:decimal, kdvTutari:decimal, kdvDahil:bool, kdvliTutar:decimal, iade:bool, icerik:string, transferID:long") { }
        }

        public partial class frGelenFaturaDetayRow : DataRow
        {
            internal frGelenFaturaDetayRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORRaporlar.MalzemeRaporuDataSetTableAdapters
{
    public partial class frGelenFaturaDetayTableAdapter : TipliTabloAdaptoru<MalzemeRaporuDataSet.frGelenFaturaDetayDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGelenFaturaDetay"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT d.*, u.urunAdi, h.faturaTarihi, h.firmaUnvan FROM frGelenFaturaDetay AS d INNER JOIN frGelenFaturaHeader AS h ON h.ID = d.gelenFaturaID LEFT OUTER JOIN frUrun AS u ON u.urunID = d.malzemeID WHERE (h.iade = @iade) AND (h.faturaTarihi BETWEEN @baslangic AND @bitis)"
                };
            }
        }

        public virtual int Fill(MalzemeRaporuDataSet.frGelenFaturaDetayDataTable dataTable, global::System.Nullable<bool> iade, global::System.Nullable<global::System.DateTime> baslangic, global::System.Nullable<global::System.DateTime> bitis) { return Doldur(0, dataTable, iade, baslangic, bitis); }
    }
}
