using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMGelenFaturaHeader (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMGelenFaturaHeader : TipliVeriSeti
    {
        public FKMGelenFaturaHeader() : base("FKMGelenFaturaHeader", new frGelenFaturaHeaderDataTable()) { }

        public frGelenFaturaHeaderDataTable frGelenFaturaHeader { get { return (frGelenFaturaHeaderDataTable)Tables["frGelenFaturaHeader"]; } }

        public partial class frGelenFaturaHeaderDataTable : TipliTablo<frGelenFaturaHeaderRow>
        {
            public frGelenFaturaHeaderDataTable() : base("frGelenFaturaHeader", "firmaID:long, firmaUnvan:string, fatureSeri:string, faturaNo:int, faturaTarihi:DateTime, vadeTarihi:DateTime, aciklama:string, iade:bool, tutar:decimal, transferID:long, ID:long*") { }
        }

        public partial class frGelenFaturaHeaderRow : DataRow
        {
            internal frGelenFaturaHeaderRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMGelenFaturaHeaderTableAdapters
{
    public partial class frGelenFaturaHeaderTableAdapter : TipliTabloAdaptoru<FKMGelenFaturaHeader.frGelenFaturaHeaderDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGelenFaturaHeader"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "firmaID, firmaUnvan, fatureSeri, faturaNo, faturaTarihi, vadeTarihi, aciklama, iade, tutar, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT h.*, (SELECT SUM(d.kdvliTutar) FROM frGelenFaturaDetay AS d WHERE d.gelenFaturaID = h.ID) AS tutar FROM frGelenFaturaHeader AS h WHERE (h.iade = @iade) ORDER BY h.faturaTarihi"
                };
            }
        }

        public virtual int Fill(FKMGelenFaturaHeader.frGelenFaturaHeaderDataTable dataTable, global::System.Nullable<bool> iade) { return Doldur(0, dataTable, iade); }
    }
}
