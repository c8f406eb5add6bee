using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMGelenIrsaliye (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMGelenIrsaliye : TipliVeriSeti
    {
        public FKMGelenIrsaliye() : base("FKMGelenIrsaliye", new frGelenIrsaliyeDataTable()) { }

        public frGelenIrsaliyeDataTable frGelenIrsaliye { get { return (frGelenIrsaliyeDataTable)Tables["frGelenIrsaliye"]; } }

        public partial class frGelenIrsaliyeDataTable : TipliTablo<frGelenIrsaliyeRow>
        {
            public frGelenIrsaliyeDataTable() : base("frGelenIrsaliye", "ID:long*, faturaID:long, firmaID:long, irsaliyeSeriNo:string, irsaliyeNo:string, irsaliyeTarihi:DateTime, aciklama:string, transferID:long, SEC:bool=false") { }
        }

        public partial class frGelenIrsaliyeRow : DataRow
        {
            internal frGelenIrsaliyeRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMGelenIrsaliyeTableAdapters
{
    public partial class frGelenIrsaliyeTableAdapter : TipliTabloAdaptoru<FKMGelenIrsaliye.frGelenIrsaliyeDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGelenIrsaliye"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "faturaID, firmaID, irsaliyeSeriNo, irsaliyeNo, irsaliyeTarihi, aciklama, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGelenIrsaliye WHERE (firmaID = @firmaID) AND (ISNULL(faturaID, 0) = 0)"
                };
            }
        }

        public virtual int FillByFaturalasmamis(FKMGelenIrsaliye.frGelenIrsaliyeDataTable dataTable, global::System.Nullable<long> firmaID) { return Doldur(0, dataTable, firmaID); }
    }
}
