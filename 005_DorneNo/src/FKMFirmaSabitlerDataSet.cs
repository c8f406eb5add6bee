using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet FKMFirmaSabitlerDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMFirmaSabitlerDataSet : TipliVeriSeti
    {
        public FKMFirmaSabitlerDataSet() : base("FKMFirmaSabitlerDataSet", new frSabitlerDataTable()) { }

        public frSabitlerDataTable frSabitler { get { return (frSabitlerDataTable)Tables["frSabitler"]; } }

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

namespace DorneNo.FKMFirmaSabitlerDataSetTableAdapters
{
    public partial class frSabitlerTableAdapter : TipliTabloAdaptoru<FKMFirmaSabitlerDataSet.frSabitlerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSabitler"; } }
        protected override string Anahtar { get { return "sabitID*"; } }
        protected override string Kolonlar { get { return "SabitTipi, deger1, deger2, deger3, subeKodu, degisebilir, transferID"; } }
    }
}
