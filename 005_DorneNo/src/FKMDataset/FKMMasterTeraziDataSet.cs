using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMMasterTeraziDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMMasterTeraziDataSet : TipliVeriSeti
    {
        public FKMMasterTeraziDataSet() : base("FKMMasterTeraziDataSet", new frTeraziDataTable()) { }

        public frTeraziDataTable frTerazi { get { return (frTeraziDataTable)Tables["frTerazi"]; } }

        public partial class frTeraziDataTable : TipliTablo<frTeraziRow>
        {
            public frTeraziDataTable() : base("frTerazi", "ID:long*, barkodsuzAktar:bool=false") { }
        }

        public partial class frTeraziRow : DataRow
        {
            internal frTeraziRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMMasterTeraziDataSetTableAdapters
{
    public partial class frTeraziTableAdapter : TipliTabloAdaptoru<FKMMasterTeraziDataSet.frTeraziDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Master; } }
        protected override string Tablo { get { return "frTerazi"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frTerazi"
                };
            }
        }

        public virtual int Fill(FKMMasterTeraziDataSet.frTeraziDataTable dataTable) { return Doldur(0, dataTable); }
    }
}
