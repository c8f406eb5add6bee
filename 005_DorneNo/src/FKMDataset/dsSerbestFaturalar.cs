using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet dsSerbestFaturalar (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsSerbestFaturalar : TipliVeriSeti
    {
        public dsSerbestFaturalar() : base("dsSerbestFaturalar", new vwSerbestIrsaliyelerDataTable()) { }

        public vwSerbestIrsaliyelerDataTable vwSerbestIrsaliyeler { get { return (vwSerbestIrsaliyelerDataTable)Tables["vwSerbestIrsaliyeler"]; } }

        public partial class vwSerbestIrsaliyelerDataTable : TipliTablo<vwSerbestIrsaliyelerRow>
        {
            public vwSerbestIrsaliyelerDataTable() : base("vwSerbestIrsaliyeler", "sec:bool, frBayiNo:long, frBayiAdi:string, dagitimBirimiId:long, irsaliyeSeriNo:string, irsaliyeSiraNo:string, irsaliyeTarihi:DateTime, toplamTutar:decimal") { }
        }

        public partial class vwSerbestIrsaliyelerRow : DataRow
        {
            internal vwSerbestIrsaliyelerRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.dsSerbestFaturalarTableAdapters
{
    public partial class vwSerbestIrsaliyelerTableAdapter : TipliTabloAdaptoru<dsSerbestFaturalar.vwSerbestIrsaliyelerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "vwSerbestIrsaliyeler"; } }
        protected override string Anahtar { get { return "sec"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM vwSerbestIrsaliyeler WHERE (frBayiNo = @frBayiNo)"
                };
            }
        }

        public virtual int FillByBayi(dsSerbestFaturalar.vwSerbestIrsaliyelerDataTable dataTable, global::System.Nullable<long> frBayiNo) { return Doldur(0, dataTable, frBayiNo); }
    }
}
