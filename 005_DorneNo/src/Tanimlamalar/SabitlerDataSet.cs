using System;
using System.Data;

namespace DorneNo.Tanimlamalar
{
    /// <summary>Typed DataSet SabitlerDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class SabitlerDataSet : TipliVeriSeti
    {
        public SabitlerDataSet() : base("SabitlerDataSet", new frSabitlerDataTable(), new UrunListesiDataTable()) { }

        public frSabitlerDataTable frSabitler { get { return (frSabitlerDataTable)Tables["frSabitler"]; } }

        public UrunListesiDataTable UrunListesi { get { return (UrunListesiDataTable)Tables["UrunListesi"]; } }

        public partial class frSabitlerDataTable : TipliTablo<frSabitlerRow>
        {
            public frSabitlerDataTable() : base("frSabitler", "sabitID:long*, SabitTipi:string, deger1:string, deger2:string, deger3:string, subeKodu:string, degisebilir:bool, transferID:long") { }
        }

        public partial class frSabitlerRow : DataRow
        {
            internal frSabitlerRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class UrunListesiDataTable : TipliTablo<UrunListesiRow>
        {
            public UrunListesiDataTable() : base("UrunListesi", "urunID:long, urunAdi:string") { }
        }

        public partial class UrunListesiRow : DataRow
        {
            internal UrunListesiRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.Tanimlamalar.SabitlerDataSetTableAdapters
{
    public partial class frSabitlerTableAdapter : TipliTabloAdaptoru<SabitlerDataSet.frSabitlerDataTable>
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
                    "SELECT * FROM frSabitler WHERE (SabitTipi = @SabitTipi) AND (subeKodu = @subeKodu) ORDER BY deger1"
                };
            }
        }

        public virtual int FillBySubeKodu(SabitlerDataSet.frSabitlerDataTable dataTable, string SabitTipi, string subeKodu) { return Doldur(0, dataTable, SabitTipi, subeKodu); }
    }
}
