using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet PisirmeDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class PisirmeDataSet : TipliVeriSeti
    {
        public PisirmeDataSet() : base("PisirmeDataSet", new DepoDurumuDataTable()) { }

        public DepoDurumuDataTable DepoDurumu { get { return (DepoDurumuDataTable)Tables["DepoDurumu"]; } }

        public partial class DepoDurumuDataTable : TipliTablo<DepoDurumuRow>
        {
            public DepoDurumuDataTable() : base("DepoDurumu", "urunID:long, urunAdi:string, miktar:decimal") { }
        }

        public partial class DepoDurumuRow : DataRow
        {
            internal DepoDurumuRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
