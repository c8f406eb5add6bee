using System;
using System.Data;

namespace DorneNo.SatisSevkiyatTransfer
{
    /// <summary>Typed DataSet YataySevkiyatDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class YataySevkiyatDataSet : TipliVeriSeti
    {
        public YataySevkiyatDataSet() : base("YataySevkiyatDataSet", new yataySatisDataTable(), new yataySiparisDataTable()) { }

        public yataySatisDataTable yataySatis { get { return (yataySatisDataTable)Tables["yataySatis"]; } }

        public yataySiparisDataTable yataySiparis { get { return (yataySiparisDataTable)Tables["yataySiparis"]; } }

        public partial class yataySatisDataTable : TipliTablo<yataySatisRow>
        {
            public yataySatisDataTable() : base("yataySatis", "") { }
        }

        public partial class yataySatisRow : DataRow
        {
            internal yataySatisRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class yataySiparisDataTable : TipliTablo<yataySiparisRow>
        {
            public yataySiparisDataTable() : base("yataySiparis", "") { }
        }

        public partial class yataySiparisRow : DataRow
        {
            internal yataySiparisRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
