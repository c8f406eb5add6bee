using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMBayiAdres (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMBayiAdres : TipliVeriSeti
    {
        public FKMBayiAdres() : base("FKMBayiAdres", new frBayiAdresDataTable()) { }

        public frBayiAdresDataTable frBayiAdres { get { return (frBayiAdresDataTable)Tables["frBayiAdres"]; } }

        public partial class frBayiAdresDataTable : TipliTablo<frBayiAdresRow>
        {
            public frBayiAdresDataTable() : base("frBayiAdres", "ID:long*, bayiIDFK:long, Adres:string, Semt:string, Ilce:string, Sehir:string, irsaliye:bool, fatura:bool, transferID:long") { }
        }

        public partial class frBayiAdresRow : DataRow
        {
            internal frBayiAdresRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMBayiAdresTableAdapters
{
    public partial class frBayiAdresTableAdapter : TipliTabloAdaptoru<FKMBayiAdres.frBayiAdresDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiAdres"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "bayiIDFK, Adres, Semt, Ilce, Sehir, irsaliye, fatura, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBayiAdres WHERE (bayiIDFK = @bayiIDFK)"
                };
            }
        }

        public virtual int Fill(FKMBayiAdres.frBayiAdresDataTable dataTable, global::System.Nullable<long> bayiIDFK) { return Doldur(0, dataTable, bayiIDFK); }
    }
}
