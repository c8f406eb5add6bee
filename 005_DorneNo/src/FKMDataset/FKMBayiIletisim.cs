using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMBayiIletisim (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMBayiIletisim : TipliVeriSeti
    {
        public FKMBayiIletisim() : base("FKMBayiIletisim", new frBayiIletisimDataTable()) { }

        public frBayiIletisimDataTable frBayiIletisim { get { return (frBayiIletisimDataTable)Tables["frBayiIletisim"]; } }

        public partial class frBayiIletisimDataTable : TipliTablo<frBayiIletisimRow>
        {
            public frBayiIletisimDataTable() : base("frBayiIletisim", "ID:long*, bayiFirinID:long, sabitIDFK:long, iletisim:string, ozelNot:string, transferID:long") { }
        }

        public partial class frBayiIletisimRow : DataRow
        {
            internal frBayiIletisimRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMBayiIletisimTableAdapters
{
    public partial class frBayiIletisimTableAdapter : TipliTabloAdaptoru<FKMBayiIletisim.frBayiIletisimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiIletisim"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "bayiFirinID, sabitIDFK, iletisim, ozelNot, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBayiIletisim WHERE (bayiFirinID = @bayiFirinID)"
                };
            }
        }

        public virtual int Fill(FKMBayiIletisim.frBayiIletisimDataTable dataTable, global::System.Nullable<long> bayiFirinID) { return Doldur(0, dataTable, bayiFirinID); }
    }
}
