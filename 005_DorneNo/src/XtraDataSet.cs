using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet XtraDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class XtraDataSet : TipliVeriSeti
    {
        public XtraDataSet() : base("XtraDataSet", new XtraGridColumnsDataTable()) { }

        public XtraGridColumnsDataTable XtraGridColumns { get { return (XtraGridColumnsDataTable)Tables["XtraGridColumns"]; } }

        public partial class XtraGridColumnsDataTable : TipliTablo<XtraGridColumnsRow>
        {
            public XtraGridColumnsDataTable() : base("XtraGridColumns", "columnName:string, caption:string, tipi:string, format:string, fontName:string, fontBold:bool, fontItalic:bool, fontSize:decimal, backcolor:int, forecolor:int") { }
        }

        public partial class XtraGridColumnsRow : DataRow
        {
            internal XtraGridColumnsRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
