using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet dsEnder (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsEnder : TipliVeriSeti
    {
        public dsEnder() : base("dsEnder", new dtHarcananDataTable()) { }

        public dtHarcananDataTable dtHarcanan { get { return (dtHarcananDataTable)Tables["dtHarcanan"]; } }

        public partial class dtHarcananDataTable : TipliTablo<dtHarcananRow>
        {
            public dtHarcananDataTable() : base("dtHarcanan", "") { }
        }

        public partial class dtHarcananRow : DataRow
        {
            internal dtHarcananRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.dsEnderTableAdapters
{
    public partial class dtHarcananTableAdapter : TipliTabloAdaptoru<dsEnder.dtHarcananDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Ender; } }
        protected override string Tablo { get { return "dtHarcanan"; } }
        protected override string Anahtar { get { return "ID"; } }
        protected override string Kolonlar { get { return null; } }
    }
}
