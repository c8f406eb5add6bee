using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORSubeTransfer (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORSubeTransfer : TipliVeriSeti
    {
        public LORSANORSubeTransfer() : base("LORSANORSubeTransfer", new frSubeTransferDataTable()) { }

        public frSubeTransferDataTable frSubeTransfer { get { return (frSubeTransferDataTable)Tables["frSubeTransfer"]; } }

        public partial class frSubeTransferDataTable : TipliTablo<frSubeTransferRow>
        {
            public frSubeTransferDataTable() : base("frSubeTransfer", "ID:long*, kaynakSube:string, kaynakDepo:string, kaynakTarih:DateTime, kaynakKullanici:string, hedefSube:string, hedefDepo:string, hedefTarih:DateTime, hedefKullanici:string, hedefID:long, urunMalzeme:string, urunMalzemeID:long, miktar:decimal, siparisMiktari:decimal, siparisMiktari2Birim:decimal, islemTipi:string, servisNo:int, kabulOnay:bool, yazdirildi:bool, aciklama:string, transferID:long, perakendeFiyati:decimal") { }
        }

        public partial class frSubeTransferRow : DataRow
        {
            internal frSubeTransferRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORSubeTransferTableAdapters
{
    public partial class frSubeTransferTableAdapter : TipliTabloAdaptoru<LORSANORSubeTransfer.frSubeTransferDataTable>
    {
        // a depot transfer stays in its branch (hedefSube = kaynakSube), so a line's price is the branch transfer's: the
        // branch's fourth price of the product, else its retail price (as the depot transfer window prices a line)
        const string Fiyat = FKMDataset.FKMSubeTransferTableAdapters.frSubeTransferTableAdapter.Fiyat;

        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSubeTransfer"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "kaynakSube, kaynakDepo, kaynakTarih, kaynakKullanici, hedefSube, hedefDepo, hedefTarih, hedefKullanici, hedefID, urunMalzeme, urunMalzemeID, miktar, siparisMiktari, siparisMiktari2Birim, islemTipi, servisNo, kabulOnay, yazdirildi, aciklama, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (kaynakSube = @kaynakSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (hedefSube = kaynakSube)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (kaynakSube = @kaynakSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (kaynakDepo = @kaynakDepo) AND (hedefSube = kaynakSube)"
                };
            }
        }

        public virtual int FillForDepo(LORSANORSubeTransfer.frSubeTransferDataTable dataTable, string kaynakSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih) { return Doldur(0, dataTable, kaynakSube, urunMalzeme, tarih); }

        public virtual int FillForDepoSiparis(LORSANORSubeTransfer.frSubeTransferDataTable dataTable, string kaynakSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih, string kaynakDepo) { return Doldur(1, dataTable, kaynakSube, urunMalzeme, tarih, kaynakDepo); }
    }
}
