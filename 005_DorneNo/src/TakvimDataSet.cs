using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet TakvimDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TakvimDataSet : TipliVeriSeti
    {
        public TakvimDataSet() : base("TakvimDataSet", new bankaDataTable(), new cariDataTable(), new cariMuafiyetDataTable(), new frTakvimDataTable(), new masraflarDataTable(), new stokDataTable(), new urunDataTable()) { }

        public bankaDataTable banka { get { return (bankaDataTable)Tables["banka"]; } }

        public cariDataTable cari { get { return (cariDataTable)Tables["cari"]; } }

        public cariMuafiyetDataTable cariMuafiyet { get { return (cariMuafiyetDataTable)Tables["cariMuafiyet"]; } }

        public frTakvimDataTable frTakvim { get { return (frTakvimDataTable)Tables["frTakvim"]; } }

        public masraflarDataTable masraflar { get { return (masraflarDataTable)Tables["masraflar"]; } }

        public stokDataTable stok { get { return (stokDataTable)Tables["stok"]; } }

        public urunDataTable urun { get { return (urunDataTable)Tables["urun"]; } }

        public partial class bankaDataTable : TipliTablo<bankaRow>
        {
            public bankaDataTable() : base("banka", "") { }
        }

        public partial class bankaRow : DataRow
        {
            internal bankaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class cariDataTable : TipliTablo<cariRow>
        {
            public cariDataTable() : base("cari", "") { }
        }

        public partial class cariRow : DataRow
        {
            internal cariRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class cariMuafiyetDataTable : TipliTablo<cariMuafiyetRow>
        {
            public cariMuafiyetDataTable() : base("cariMuafiyet", "") { }
        }

        public partial class cariMuafiyetRow : DataRow
        {
            internal cariMuafiyetRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frTakvimDataTable : TipliTablo<frTakvimRow>
        {
            public frTakvimDataTable() : base("frTakvim", "ID:long*, konu:string, aciklama:string, yer:string, baslangic:DateTime, bitis:DateTime, tumGun:bool, durum:int, etiket:long, tip:int, hatirlatmaBilgisi:string, yinelemeBilgisi:string, baglantiID:long, baglantiID2:long") { }
        }

        public partial class frTakvimRow : DataRow
        {
            internal frTakvimRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class masraflarDataTable : TipliTablo<masraflarRow>
        {
            public masraflarDataTable() : base("masraflar", "") { }
        }

        public partial class masraflarRow : DataRow
        {
            internal masraflarRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class stokDataTable : TipliTablo<stokRow>
        {
            public stokDataTable() : base("stok", "") { }
        }

        public partial class stokRow : DataRow
        {
            internal stokRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class urunDataTable : TipliTablo<urunRow>
        {
            public urunDataTable() : base("urun", "") { }
        }

        public partial class urunRow : DataRow
        {
            internal urunRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.TakvimDataSetTableAdapters
{
    public partial class frTakvimTableAdapter : TipliTabloAdaptoru<TakvimDataSet.frTakvimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frTakvim"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "konu, aciklama, yer, baslangic, bitis, tumGun, durum, etiket, tip, hatirlatmaBilgisi, yinelemeBilgisi, baglantiID, baglantiID2"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frTakvim"
                };
            }
        }

        public virtual int Fill(TakvimDataSet.frTakvimDataTable dataTable) { return Doldur(0, dataTable); }
    }
}
