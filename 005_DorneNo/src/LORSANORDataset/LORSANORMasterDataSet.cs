using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORMasterDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORMasterDataSet : TipliVeriSeti
    {
        public LORSANORMasterDataSet() : base("LORSANORMasterDataSet", new frSubelerDataTable()) { }

        public frSubelerDataTable frSubeler { get { return (frSubelerDataTable)Tables["frSubeler"]; } }

        public partial class frSubelerDataTable : TipliTablo<frSubelerRow>
        {
            public frSubelerDataTable() : base("frSubeler", "ID:long*, firmaKodu:string, subeKodu:string, subeUnvani:string, adres:string, il:string, ilce:string, telefon:string, fax:string, vergiDairesi:string, vergiNumarasi:string, sbSunucu:string, sbVeriTabani:string, sbKullaniciAdi:string, sbParola:string, sbTumlesik:bool, sbDisarida:bool, transferID:long") { }
        }

        public partial class frSubelerRow : DataRow
        {
            internal frSubelerRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORMasterDataSetTableAdapters
{
    public partial class frSubelerTableAdapter : TipliTabloAdaptoru<LORSANORMasterDataSet.frSubelerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Master; } }
        protected override string Tablo { get { return "frSubeler"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "firmaKodu, subeKodu, subeUnvani, adres, il, ilce, telefon, fax, vergiDairesi, vergiNumarasi, sbSunucu, sbVeriTabani, sbKullaniciAdi, sbParola, sbTumlesik, sbDisarida, transferID"; } }
    }
}
