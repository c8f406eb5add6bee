using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMPersonel (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMPersonel : TipliVeriSeti
    {
        public FKMPersonel() : base("FKMPersonel", new frKasaHareketleriDataTable(), new frPersonelDataTable(), new frPuantajDataTable(), new frVardiyaDataTable()) { }

        public frKasaHareketleriDataTable frKasaHareketleri { get { return (frKasaHareketleriDataTable)Tables["frKasaHareketleri"]; } }

        public frPersonelDataTable frPersonel { get { return (frPersonelDataTable)Tables["frPersonel"]; } }

        public frPuantajDataTable frPuantaj { get { return (frPuantajDataTable)Tables["frPuantaj"]; } }

        public frVardiyaDataTable frVardiya { get { return (frVardiyaDataTable)Tables["frVardiya"]; } }

        public partial class frKasaHareketleriDataTable : TipliTablo<frKasaHareketleriRow>
        {
            public frKasaHareketleriDataTable() : base("frKasaHareketleri", "khID:long*, khIslemTarihi:string, khKasa:string, khKasaTipi:string, khIslemTipi:string, khIslemTuru:string, khIslemKaynagiTipi:string, khIslemKaynagiId:long, khIslemKaynagiText:string, khIslemKaynagiTipi0:string, khIslemKaynagiId0:long, khIslemKaynagiAltTipiID1:long, khIslemKaynagiAltTipiID2:long, khIslemKaynagiAltTipiID3:long, khIslemTutari:decimal, khAciklama:string, khSubeKodu:string, khPosKasa:string, khKasiyerAdi:string, kasiyerID:long, vardiyaID:long, sevkiyatID:long, tezgahSatisFisID:long, tezgahSiparisFisID:long, islendi:bool, transferID:long") { }
        }

        public partial class frKasaHareketleriRow : DataRow
        {
            internal frKasaHareketleriRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frPersonelDataTable : TipliTablo<frPersonelRow>
        {
            public frPersonelDataTable() : base("frPersonel", "personel_ID:long*, adi:string, soyadi:string, tcKimlikNo:string, gorevi:string, statu:string, adresi:string, telefon1:string, telefon2:string, subeKodu:string, kullaniciKodu:string, iseGirisTarihi:DateTime, istenCikisTarihi:DateTime, maas:decimal, maasTipiID:long, agi:decimal, bankayaYatacakMiktar:decimal, fazlaMesaiOrani:decimal, vardiya:int, ilkServis:int, sonServis:int, resim:byte[], createDate:string, createUser:string, changeDate:string, changeUser:string, transferID:long, odeme:decimal, asgariGecimIndirimi:decimal, ekKazanc:decimal, calismaSaati:decimal, NC:decimal, FM:decimal, NCTutari:decimal, FMTutari:decimal, devir:decimal, toplamAvans:decimal, kalan:decimal") { }
        }

        public partial class frPersonelRow : DataRow
        {
            internal frPersonelRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frPuantajDataTable : TipliTablo<frPuantajRow>
        {
            public frPuantajDataTable() : base("frPuantaj", "ID:long*, personelID:long, tarih:DateTime, giris:DateTime, cikis:DateTime, vardiya:int, geldiGelmedi:bool, MAAS:decimal, MAASTIPI:int, NC:decimal, FM:decimal, NCT:decimal, FMT:decimal") { }
        }

        public partial class frPuantajRow : DataRow
        {
            internal frPuantajRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frVardiyaDataTable : TipliTablo<frVardiyaRow>
        {
            public frVardiyaDataTable() : base("frVardiya", "ID:long*, aciklama:string, calismaSaati:decimal") { }
        }

        public partial class frVardiyaRow : DataRow
        {
            internal frVardiyaRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMPersonelTableAdapters
{
    public partial class frKasaHareketleriTableAdapter : TipliTabloAdaptoru<FKMPersonel.frKasaHareketleriDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frKasaHareketleri"; } }
        protected override string Anahtar { get { return "khID*"; } }
        protected override string Kolonlar { get { return "khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemTuru, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemKaynagiTipi0, khIslemKaynagiId0, khIslemKaynagiAltTipiID1, khIslemKaynagiAltTipiID2, khIslemKaynagiAltTipiID3, khIslemTutari, khAciklama, khSubeKodu, khPosKasa, khKasiyerAdi, kasiyerID, vardiyaID, sevkiyatID, tezgahSatisFisID, tezgahSiparisFisID, islendi, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frKasaHareketleri WHERE (khIslemKaynagiTipi = 'Personel') AND (khIslemKaynagiId = @khIslemKaynagiId) AND (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) ORDER BY khIslemTarihi"
                };
            }
        }

        public virtual int Fill(FKMPersonel.frKasaHareketleriDataTable dataTable, global::System.Nullable<long> khIslemKaynagiId, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih) { return Doldur(0, dataTable, khIslemKaynagiId, ilkTarih, sonTarih); }
    }

    public partial class frPersonelTableAdapter : TipliTabloAdaptoru<FKMPersonel.frPersonelDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frPersonel"; } }
        protected override string Anahtar { get { return "personel_ID*"; } }
        protected override string Kolonlar { get { return "adi, soyadi, tcKimlikNo, gorevi, statu, adresi, telefon1, telefon2, subeKodu, kullaniciKodu, iseGirisTarihi, istenCikisTarihi, maas, maasTipiID, agi, bankayaYatacakMiktar, fazlaMesaiOrani, vardiya, ilkServis, sonServis, resim, createDate, createUser, changeDate, changeUser, transferID"; } }
        public void SelectCommandTimeout(int saniye) { KomutSuresi(saniye); }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT frPersonel.*, o.asgariGecimIndirimi, o.ekKazanc, v.calismaSaati FROM frPersonel LEFT JOIN frPersonelOdeme AS o ON o.personel_ID = frPersonel.personel_ID AND o.yil = YEAR(@tarih) AND o.ay = MONTH(@tarih) LEFT JOIN frVardiya AS v ON v.ID = frPersonel.vardiya WHERE (iseGirisTarihi <= @tarih) AND (subeKodu = @subeKodu) AND (maasTipiID IN (SELECT sabitID FROM frSabitler WHERE (SabitTipi = 'maasTipi') AND (deger1 = @maasTipi))) AND ((@cikanlar = 1) OR (istenCikisTarihi IS NULL) OR (istenCikisTarihi = CONVERT(DATETIME, '1975-1-1')) OR (istenCikisTarihi >= @tarih)) ORDER BY adi, soyadi",
                    "SELECT frPersonel.*, o.asgariGecimIndirimi, o.ekKazanc, v.calismaSaati FROM frPersonel LEFT JOIN frPersonelOdeme AS o ON o.personel_ID = frPersonel.personel_ID AND o.yil = YEAR(@tarih) AND o.ay = MONTH(@tarih) LEFT JOIN frVardiya AS v ON v.ID = frPersonel.vardiya WHERE (iseGirisTarihi <= @tarih) AND (maasTipiID IN (SELECT sabitID FROM frSabitler WHERE (SabitTipi = 'maasTipi') AND (deger1 = @maasTipi))) AND ((@cikanlar = 1) OR (istenCikisTarihi IS NULL) OR (istenCikisTarihi = CONVERT(DATETIME, '1975-1-1')) OR (istenCikisTarihi >= @tarih)) ORDER BY adi, soyadi"
                };
            }
        }

        public virtual int FillByMaasTipi(FKMPersonel.frPersonelDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih, string subeKodu, string maasTipi, global::System.Nullable<bool> cikanlar) { return Doldur(0, dataTable, tarih, subeKodu, maasTipi, cikanlar); }

        public virtual int FillByMaasTipiKonsolide(FKMPersonel.frPersonelDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih, string maasTipi, global::System.Nullable<bool> cikanlar) { return Doldur(1, dataTable, tarih, maasTipi, cikanlar); }
    }

    public partial class frPuantajTableAdapter : TipliTabloAdaptoru<FKMPersonel.frPuantajDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frPuantaj"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "personelID, tarih, giris, cikis, vardiya, geldiGelmedi, MAAS, MAASTIPI, NC, FM, NCT, FMT"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frPuantaj WHERE (personelID = @personelID) AND (tarih BETWEEN @ilkTarih AND @sonTarih) ORDER BY tarih",
                    "SELECT * FROM frPuantaj WHERE (tarih = @tarih)"
                };
            }
        }

        public virtual int Fill(FKMPersonel.frPuantajDataTable dataTable, global::System.Nullable<long> personelID, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih) { return Doldur(0, dataTable, personelID, ilkTarih, sonTarih); }

        public virtual FKMPersonel.frPuantajDataTable GetData(global::System.Nullable<long> personelID, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih) { return Getir(0, personelID, ilkTarih, sonTarih); }

        public virtual int FillForTotal(FKMPersonel.frPuantajDataTable dataTable, global::System.Nullable<global::System.DateTime> tarih) { return Doldur(1, dataTable, tarih); }
    }

    public partial class frVardiyaTableAdapter : TipliTabloAdaptoru<FKMPersonel.frVardiyaDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frVardiya"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frVardiya"
                };
            }
        }

        public virtual int Fill(FKMPersonel.frVardiyaDataTable dataTable) { return Doldur(0, dataTable); }
    }
}
