using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet dsAracKM (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsAracKM : TipliVeriSeti
    {
        public dsAracKM() : base("dsAracKM", new frAracKMDataTable()) { }

        public frAracKMDataTable frAracKM { get { return (frAracKMDataTable)Tables["frAracKM"]; } }

        public partial class frAracKMDataTable : TipliTablo<frAracKMRow>
        {
            public frAracKMDataTable() : base("frAracKM", "ID:long*, dagitimBirimiID:long, servisTarihi:DateTime, cikisKM:int, gelisKM:int") { }
        }

        public partial class frAracKMRow : DataRow
        {
            internal frAracKMRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.dsAracKMTableAdapters
{
    public partial class frAracKMTableAdapter : TipliTabloAdaptoru<dsAracKM.frAracKMDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frAracKM"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "dagitimBirimiID, servisTarihi, cikisKM, gelisKM"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frAracKM",
                    "SELECT * FROM frAracKM WHERE (dagitimBirimiID = @dagitimBirimiID) AND (servisTarihi = @servisTarihi)"
                };
            }
        }

        public virtual int Fill(dsAracKM.frAracKMDataTable dataTable) { return Doldur(0, dataTable); }

        public virtual int FillByDgtBirimiTarih(dsAracKM.frAracKMDataTable dataTable, global::System.Nullable<long> dagitimBirimiID, global::System.Nullable<global::System.DateTime> servisTarihi) { return Doldur(1, dataTable, dagitimBirimiID, servisTarihi); }
    }
}
