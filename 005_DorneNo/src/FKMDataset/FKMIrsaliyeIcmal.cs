using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMIrsaliyeIcmal (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMIrsaliyeIcmal : TipliVeriSeti
    {
        public FKMIrsaliyeIcmal() : base("FKMIrsaliyeIcmal", new IrsaliyeICMALDataTable(), new IrsaliyeKalemleriICMALDataTable()) { }

        public IrsaliyeICMALDataTable IrsaliyeICMAL { get { return (IrsaliyeICMALDataTable)Tables["IrsaliyeICMAL"]; } }

        public IrsaliyeKalemleriICMALDataTable IrsaliyeKalemleriICMAL { get { return (IrsaliyeKalemleriICMALDataTable)Tables["IrsaliyeKalemleriICMAL"]; } }

        public partial class IrsaliyeICMALDataTable : TipliTablo<IrsaliyeICMALRow>
        {
            public IrsaliyeICMALDataTable() : base("IrsaliyeICMAL", "") { }
        }

        public partial class IrsaliyeICMALRow : DataRow
        {
            internal IrsaliyeICMALRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class IrsaliyeKalemleriICMALDataTable : TipliTablo<IrsaliyeKalemleriICMALRow>
        {
            public IrsaliyeKalemleriICMALDataTable() : base("IrsaliyeKalemleriICMAL", "") { }
        }

        public partial class IrsaliyeKalemleriICMALRow : DataRow
        {
            internal IrsaliyeKalemleriICMALRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMIrsaliyeIcmalTableAdapters
{
    public partial class IrsaliyeICMALTableAdapter : TipliTabloAdaptoru<FKMIrsaliyeIcmal.IrsaliyeICMALDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "IrsaliyeICMAL"; } }
        protected override string Anahtar { get { return "ID"; } }
        protected override string Kolonlar { get { return null; } }
    }

    public partial class IrsaliyeKalemleriICMALTableAdapter : TipliTabloAdaptoru<FKMIrsaliyeIcmal.IrsaliyeKalemleriICMALDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "IrsaliyeKalemleriICMAL"; } }
        protected override string Anahtar { get { return "ID"; } }
        protected override string Kolonlar { get { return null; } }
    }
}
