using System;
using System.Data;

namespace DorneNo.Kiosk
{
    /// <summary>Typed DataSet EPADTESTDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class EPADTESTDataSet : TipliVeriSeti
    {
        public EPADTESTDataSet() : base("EPADTESTDataSet", new frTartilanDataTable()) { }

        public frTartilanDataTable frTartilan { get { return (frTartilanDataTable)Tables["frTartilan"]; } }

        public partial class frTartilanDataTable : TipliTablo<frTartilanRow>
        {
            public frTartilanDataTable() : base("frTartilan", "") { }
        }

        public partial class frTartilanRow : DataRow
        {
            internal frTartilanRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.Kiosk.EPADTESTDataSetTableAdapters
{
    public partial class frTartilanTableAdapter : TipliTabloAdaptoru<EPADTESTDataSet.frTartilanDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Harici; } }
        protected override string Tablo { get { return "frTartilan"; } }
        protected override string Anahtar { get { return "ID"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frTartilan"
                };
            }
        }

        public virtual int Fill(EPADTESTDataSet.frTartilanDataTable dataTable) { return Doldur(0, dataTable); }
    }
}
