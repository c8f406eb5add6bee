using System;
using System.Data;

namespace DorneNo.Tanimlamalar
{
    /// <summary>Typed DataSet BirimTablosuDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class BirimTablosuDataSet : TipliVeriSeti
    {
        public BirimTablosuDataSet() : base("BirimTablosuDataSet", new frBirimTablosuDataTable(), new frSabitlerDataTable()) { }

        public frBirimTablosuDataTable frBirimTablosu { get { return (frBirimTablosuDataTable)Tables["frBirimTablosu"]; } }

        public frSabitlerDataTable frSabitler { get { return (frSabitlerDataTable)Tables["frSabitler"]; } }

        public partial class frBirimTablosuDataTable : TipliTablo<frBirimTablosuRow>
        {
            public frBirimTablosuDataTable() : base("frBirimTablosu", "ID:long*, urunID:long, birim1:long, birim2:long, katsayi:decimal") { }
        }

        public partial class frBirimTablosuRow : DataRow
        {
            internal frBirimTablosuRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSabitlerDataTable : TipliTablo<frSabitlerRow>
        {
            public frSabitlerDataTable() : base("frSabitler", "sabitID:long*, SabitTipi:string, deger1:string, deger2:string, deger3:string, subeKodu:string, degisebilir:bool, transferID:long") { }
        }

        public partial class frSabitlerRow : DataRow
        {
            internal frSabitlerRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.Tanimlamalar.BirimTablosuDataSetTableAdapters
{
    public partial class frBirimTablosuTableAdapter : TipliTabloAdaptoru<BirimTablosuDataSet.frBirimTablosuDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBirimTablosu"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBirimTablosu WHERE (urunID = @urunID)"
                };
            }
        }

        public virtual int Fill(BirimTablosuDataSet.frBirimTablosuDataTable dataTable, global::System.Nullable<long> urunID) { return Doldur(0, dataTable, urunID); }
    }

    public partial class frSabitlerTableAdapter : TipliTabloAdaptoru<BirimTablosuDataSet.frSabitlerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSabitler"; } }
        protected override string Anahtar { get { return "sabitID*"; } }
        protected override string Kolonlar { get { return "SabitTipi, deger1, deger2, deger3, subeKodu, degisebilir, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frSabitler WHERE (SabitTipi = @SabitTipi)"
                };
            }
        }

        public virtual int Fill(BirimTablosuDataSet.frSabitlerDataTable dataTable, string SabitTipi) { return Doldur(0, dataTable, SabitTipi); }
    }
}
