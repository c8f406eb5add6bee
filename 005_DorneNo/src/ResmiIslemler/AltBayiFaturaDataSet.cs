using System;
using System.Data;

namespace DorneNo.ResmiIslemler
{
    /// <summary>Typed DataSet AltBayiFaturaDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class AltBayiFaturaDataSet : TipliVeriSeti
    {
        public AltBayiFaturaDataSet() : base("AltBayiFaturaDataSet", new AnaBayiDataTable(), new FaturaDataTable(), new TedarikciDataTable()) { }

        public AnaBayiDataTable AnaBayi { get { return (AnaBayiDataTable)Tables["AnaBayi"]; } }

        public FaturaDataTable Fatura { get { return (FaturaDataTable)Tables["Fatura"]; } }

        public TedarikciDataTable Tedarikci { get { return (TedarikciDataTable)Tables["Tedarikci"]; } }

        public partial class AnaBayiDataTable : TipliTablo<AnaBayiRow>
        {
            public AnaBayiDataTable() : base("AnaBayi", "") { }
        }

        public partial class AnaBayiRow : DataRow
        {
            internal AnaBayiRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class FaturaDataTable : TipliTablo<FaturaRow>
        {
            public FaturaDataTable() : base("Fatura", "") { }
        }

        public partial class FaturaRow : DataRow
        {
            internal FaturaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class TedarikciDataTable : TipliTablo<TedarikciRow>
        {
            public TedarikciDataTable() : base("Tedarikci", "") { }
        }

        public partial class TedarikciRow : DataRow
        {
            internal TedarikciRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
