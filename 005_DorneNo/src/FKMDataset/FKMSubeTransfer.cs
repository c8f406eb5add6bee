using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMSubeTransfer (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMSubeTransfer : TipliVeriSeti
    {
        public FKMSubeTransfer() : base("FKMSubeTransfer", new frSubeServisDuzenlemeDataTable(), new frSubeTransferDataTable()) { }

        public frSubeServisDuzenlemeDataTable frSubeServisDuzenleme { get { return (frSubeServisDuzenlemeDataTable)Tables["frSubeServisDuzenleme"]; } }

        public frSubeTransferDataTable frSubeTransfer { get { return (frSubeTransferDataTable)Tables["frSubeTransfer"]; } }

        public partial class frSubeServisDuzenlemeDataTable : TipliTablo<frSubeServisDuzenlemeRow>
        {
            public frSubeServisDuzenlemeDataTable() : base("frSubeServisDuzenleme", "ID:long*, dagitimBirimiID:long, servisNo:int, subeKodu:string, servisSubeKodu:string, dagitimBirimi:string, miktar:decimal") { }
        }

        public partial class frSubeServisDuzenlemeRow : DataRow
        {
            internal frSubeServisDuzenlemeRow(DataRowBuilder rb) : base(rb) { }
        }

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

namespace DorneNo.FKMDataset.FKMSubeTransferTableAdapters
{
    public partial class frSubeServisDuzenlemeTableAdapter : TipliTabloAdaptoru<FKMSubeTransfer.frSubeServisDuzenlemeDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSubeServisDuzenleme"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT d.ID, d.dagitimBirimiID, d.servisNo, d.subeKodu, d.servisSubeKodu, b.dagitimBirimi, ISNULL(SUM(t.miktar), 0) AS miktar FROM (SELECT * FROM frSubeServisDuzenleme WHERE (subeKodu = @subeKodu)) AS d LEFT OUTER JOIN frDagitimBirimleri AS b ON b.ID = d.dagitimBirimiID LEFT OUTER JOIN frSubeTransfer AS t ON (t.kaynakSube = d.subeKodu) AND (t.hedefSube = d.servisSubeKodu) AND (t.servisNo = d.servisNo) AND (CONVERT(date, t.kaynakTarih) = CONVERT(date, @tarih)) AND (t.urunMalzeme = @urunMalzeme) GROUP BY d.ID, d.dagitimBirimiID, d.servisNo, d.subeKodu, d.servisSubeKodu, b.dagitimBirimi"
                };
            }
        }

        public virtual int Fill(FKMSubeTransfer.frSubeServisDuzenlemeDataTable dataTable, string subeKodu, global::System.Nullable<global::System.DateTime> tarih, string urunMalzeme) { return Doldur(0, dataTable, subeKodu, tarih, urunMalzeme); }
    }

    public partial class frSubeTransferTableAdapter : TipliTabloAdaptoru<FKMSubeTransfer.frSubeTransferDataTable>
    {
        // a line's price: the receiving branch's fourth price of the product, else its retail price (as the transfer window prices a line)
        internal const string Fiyat = "(SELECT ISNULL(f.fiyat4, ISNULL(u.perakendeFiyati, 0)) FROM frUrun AS u LEFT JOIN frFiyat AS f ON f.urunID = u.urunID AND f.subeKodu = frSubeTransfer.hedefSube " +
            "WHERE u.urunID = frSubeTransfer.urunMalzemeID) AS perakendeFiyati";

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
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih))",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (hedefSube = @hedefSube) AND (servisNo = @servisNo) AND (siparisMiktari <> 0)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (kaynakSube = @kaynakSube)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (kaynakSube = @kaynakSube) AND (servisNo = @servisNo)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (servisNo = @servisNo)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (kaynakSube = @kaynakSube) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih))",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (kaynakSube = @kaynakSube) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (hedefSube = @hedefSube) AND (servisNo = @servisNo)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih))",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (kaynakSube = @kaynakSube)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (kaynakSube = @kaynakSube) AND (servisNo = @servisNo)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (hedefSube = @hedefSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (servisNo = @servisNo)",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (kaynakSube = @kaynakSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih))",
                    "SELECT *, " + Fiyat + " FROM frSubeTransfer WHERE (kaynakSube = @kaynakSube) AND (urunMalzeme = @urunMalzeme) AND (CONVERT(date, kaynakTarih) = CONVERT(date, @tarih)) AND (hedefSube = @hedefSube) AND (servisNo = @servisNo)"
                };
            }
        }

        public virtual int FillAllByHedef(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, global::System.Nullable<global::System.DateTime> tarih) { return Doldur(0, dataTable, hedefSube, tarih); }

        public virtual int FillAllByHedefForSiparis(FKMSubeTransfer.frSubeTransferDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih, string hedefSube, global::System.Nullable<int> servisNo) { return Doldur(1, dataTable, tarih, hedefSube, servisNo); }

        public virtual int FillAllByHedefKaynak(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, global::System.Nullable<global::System.DateTime> tarih, string kaynakSube) { return Doldur(2, dataTable, hedefSube, tarih, kaynakSube); }

        public virtual int FillAllByHedefKaynakServis(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, global::System.Nullable<global::System.DateTime> tarih, string kaynakSube, global::System.Nullable<int> servisNo) { return Doldur(3, dataTable, hedefSube, tarih, kaynakSube, servisNo); }

        public virtual int FillAllByHedefServis(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, global::System.Nullable<global::System.DateTime> tarih, global::System.Nullable<int> servisNo) { return Doldur(4, dataTable, hedefSube, tarih, servisNo); }

        public virtual int FillAllByKaynak(FKMSubeTransfer.frSubeTransferDataTable dataTable, string kaynakSube, global::System.Nullable<global::System.DateTime> tarih) { return Doldur(5, dataTable, kaynakSube, tarih); }

        public virtual int FillAllByKaynakHedef(FKMSubeTransfer.frSubeTransferDataTable dataTable, string kaynakSube, global::System.Nullable<global::System.DateTime> tarih, string hedefSube, global::System.Nullable<int> servisNo) { return Doldur(6, dataTable, kaynakSube, tarih, hedefSube, servisNo); }

        public virtual int FillByHedef(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih) { return Doldur(7, dataTable, hedefSube, urunMalzeme, tarih); }

        public virtual int FillByHedefKaynak(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih, string kaynakSube) { return Doldur(8, dataTable, hedefSube, urunMalzeme, tarih, kaynakSube); }

        public virtual int FillByHedefKaynakServis(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih, string kaynakSube, global::System.Nullable<int> servisNo) { return Doldur(9, dataTable, hedefSube, urunMalzeme, tarih, kaynakSube, servisNo); }

        public virtual int FillByHedefServis(FKMSubeTransfer.frSubeTransferDataTable dataTable, string hedefSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih, global::System.Nullable<int> servisNo) { return Doldur(10, dataTable, hedefSube, urunMalzeme, tarih, servisNo); }

        public virtual int FillByKaynak(FKMSubeTransfer.frSubeTransferDataTable dataTable, string kaynakSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih) { return Doldur(11, dataTable, kaynakSube, urunMalzeme, tarih); }

        public virtual int FillByKaynakHedef(FKMSubeTransfer.frSubeTransferDataTable dataTable, string kaynakSube, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih, string hedefSube, global::System.Nullable<int> servisNo) { return Doldur(12, dataTable, kaynakSube, urunMalzeme, tarih, hedefSube, servisNo); }
    }
}
