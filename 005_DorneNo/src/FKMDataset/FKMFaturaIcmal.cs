using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMFaturaIcmal (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMFaturaIcmal : TipliVeriSeti
    {
        public FKMFaturaIcmal() : base("FKMFaturaIcmal", new vwFaturaICMALDataTable(), new vwFaturaKalemleriICMALDataTable()) { }

        public vwFaturaICMALDataTable vwFaturaICMAL { get { return (vwFaturaICMALDataTable)Tables["vwFaturaICMAL"]; } }

        public vwFaturaKalemleriICMALDataTable vwFaturaKalemleriICMAL { get { return (vwFaturaKalemleriICMALDataTable)Tables["vwFaturaKalemleriICMAL"]; } }

        public partial class vwFaturaICMALDataTable : TipliTablo<vwFaturaICMALRow>
        {
            public vwFaturaICMALDataTable() : base("vwFaturaICMAL", "vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, faturaSeriNo:string, faturaSiraNo:string, DagitimBirimiAdi:string, faturaTarihi:DateTime, firinBayi:string, toplamTutar:decimal, kdvTutari:decimal, toplamYekun:decimal, anaBayi:string, anaBayiID:long, ID:long, unvan:string, anaBayiUnvan:string, kdvOrani:int, efaturano:string") { }
        }

        public partial class vwFaturaICMALRow : DataRow
        {
            internal vwFaturaICMALRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class vwFaturaKalemleriICMALDataTable : TipliTablo<vwFaturaKalemleriICMALRow>
        {
            public vwFaturaKalemleriICMALDataTable() : base("vwFaturaKalemleriICMAL", "ID:long, anaBayiID:long, firinBayi:string, unvan:string, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, anaBayi:string, anaBayiUnvan:string, DagitimBirimiAdi:string, faturaSeriNo:string, faturaSiraNo:string, faturaTarihi:DateTime, urunID:long, urunAdi:string, ondalikFiyati:decimal, kdvOrani:int, satisMiktari:decimal, toplamTutar:decimal, kdvTutari:decimal, toplamYekun:decimal") { }
        }

        public partial class vwFaturaKalemleriICMALRow : DataRow
        {
            internal vwFaturaKalemleriICMALRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMFaturaIcmalTableAdapters
{
    public partial class vwFaturaICMALTableAdapter : TipliTabloAdaptoru<FKMFaturaIcmal.vwFaturaICMALDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "vwFaturaICMAL"; } }
        protected override string Anahtar { get { return "vergiDairesi"; } }
        protected override string Kolonlar { get { return null; } }
    }

    public partial class vwFaturaKalemleriICMALTableAdapter : TipliTabloAdaptoru<FKMFaturaIcmal.vwFaturaKalemleriICMALDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "vwFaturaKalemleriICMAL"; } }
        protected override string Anahtar { get { return "ID"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM vwFaturaKalemleriICMAL WHERE (faturaTarihi BETWEEN @baslangic AND @bitis) AND (anaBayiID = @anaBayiID)",
                    "SELECT * FROM vwFaturaKalemleriICMAL WHERE (faturaTarihi BETWEEN @baslangic AND @bitis) AND (ISNULL(anaBayiID, 0) <> 0)",
                    "SELECT * FROM vwFaturaKalemleriICMAL WHERE (faturaTarihi BETWEEN @baslangic AND @bitis) AND (ID = @ID)",
                    "SELECT * FROM vwFaturaKalemleriICMAL WHERE (faturaTarihi BETWEEN @baslangic AND @bitis)"
                };
            }
        }

        public virtual int FillByAnaBayi(FKMFaturaIcmal.vwFaturaKalemleriICMALDataTable dataTable, global::System.Nullable<global::System.DateTime> baslangic, global::System.Nullable<global::System.DateTime> bitis, global::System.Nullable<long> anaBayiID) { return Doldur(0, dataTable, baslangic, bitis, anaBayiID); }

        public virtual int FillByAnaBayiHepsi(FKMFaturaIcmal.vwFaturaKalemleriICMALDataTable dataTable, global::System.Nullable<global::System.DateTime> baslangic, global::System.Nullable<global::System.DateTime> bitis) { return Doldur(1, dataTable, baslangic, bitis); }

        public virtual int FillByBayiTarih(FKMFaturaIcmal.vwFaturaKalemleriICMALDataTable dataTable, global::System.Nullable<global::System.DateTime> baslangic, global::System.Nullable<global::System.DateTime> bitis, global::System.Nullable<long> ID) { return Doldur(2, dataTable, baslangic, bitis, ID); }

        public virtual int FillByTarih(FKMFaturaIcmal.vwFaturaKalemleriICMALDataTable dataTable, global::System.Nullable<global::System.DateTime> baslangic, global::System.Nullable<global::System.DateTime> bitis) { return Doldur(3, dataTable, baslangic, bitis); }
    }
}
