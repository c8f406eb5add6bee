using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMSevkiyat (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMSevkiyat : TipliVeriSeti
    {
        public FKMSevkiyat() : base("FKMSevkiyat", new frSevkiyatDataTable()) { }

        public frSevkiyatDataTable frSevkiyat { get { return (frSevkiyatDataTable)Tables["frSevkiyat"]; } }

        public partial class frSevkiyatDataTable : TipliTablo<frSevkiyatRow>
        {
            public frSevkiyatDataTable() : base("frSevkiyat", "Servis_ID:long*, servisTarihi:string, servisNo:int, dagitimBirimiId:long, DagitimBirimiAdi:string, frBayiNo:long, frBayiAdi:string, frBayiAdi1:string, depo:string, urunNO:long, urunAdi:string, birimID:long, siparisMiktari:decimal, siparisMiktari2Birim:decimal, satisMiktari:decimal, satisMiktari2Birim:decimal, iadeMiktari:decimal, bayatIadeMiktari:decimal, perakendeFiyati:decimal, ondalikFiyati:decimal, kdvDurumu:bool, kdvOrani:int, kdvTutari:decimal, kdvMatrahi:decimal, malToplami:decimal, iskOrani:decimal, iskTutari:decimal, isk2Orani:decimal, isk2Tutari:decimal, toplamTutar:decimal, toplamIadeTutari:decimal, toplamBayatIadeTutari:decimal, tahsilatTutari:decimal, tahsilatTipi:string, tahsilatBelgeID:long, faturaSeriNo:string, faturaSiraNo:string, faturaTarihi:DateTime, irsaliyeSeriNo:string, irsaliyeSiraNo:string, eIrsaliyeNo:string, eFaturaeArsivNo:string, efaturano:long, Hata:string, siparisTarihi:DateTime, teslimTarihi:DateTime, SiparisNo:string, servisSira:int, anaBayiyeKesildi:bool, aciklama:string, dovizTipi:string, dovizKuru:decimal, dovizFiyati:decimal, dovizTutari:decimal, tevkifatTuru:string, tevkifatOrani:decimal, tevkifatTutari:decimal, subeKodu:string, createDate:string, createUser:string, changeDate:string, changeUser:string, transferID:long, Bakiye:decimal, cekToplami:decimal") { }
        }

        public partial class frSevkiyatRow : DataRow
        {
            internal frSevkiyatRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMSevkiyatTableAdapters
{
    public partial class frSevkiyatTableAdapter : TipliTabloAdaptoru<FKMSevkiyat.frSevkiyatDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSevkiyat"; } }
        protected override string Anahtar { get { return "Servis_ID*"; } }
        protected override string Kolonlar { get { return "servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvTutari, kdvOrani, toplamTutar, toplamIadeTutari, tahsilatTutari, createDate, createUser, changeDate, changeUser, iadeMiktari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, tahsilatTipi, tahsilatBelgeID, frBayiAdi1, siparisMiktari, teslimTarihi, faturaTarihi, servisSira, toplamBayatIadeTutari, bayatIadeMiktari, anaBayiyeKesildi, depo, siparisMiktari2Birim, satisMiktari2Birim, aciklama, birimID, malToplami, iskOrani, iskTutari, kdvMatrahi, efaturano, dovizTipi, dovizKuru, dovizFiyati, dovizTutari, tevkifatTuru, tevkifatOrani, tevkifatTutari, isk2Orani, isk2Tutari, SiparisNo"; } }
        public void SelectCommandTimeout(int saniye) { KomutSuresi(saniye); }
        /// <summary>The queries are the ones of InitCommandCollection (frSevkiyatTableAdapter.Designer.cs);
        /// Update writes the frSevkiyat columns of its first (main) query.</summary>
        protected override void KomutlariHazirla() { InitCommandCollection(); }


        public virtual int Fill(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi) { return Doldur(0, dataTable, subeKodu, servisTarihi); }

        public virtual int FillByBayiDgtSubeTarih(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, global::System.Nullable<long> dagitimBirimiId, global::System.Nullable<long> frBayiNo) { return Doldur(1, dataTable, subeKodu, servisTarihi, dagitimBirimiId, frBayiNo); }

        public virtual int FillByDagitimBayi(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, string DagitimBirimiAdi, global::System.Nullable<int> servisNo, global::System.Nullable<long> bayiID) { return Doldur(2, dataTable, subeKodu, servisTarihi, DagitimBirimiAdi, servisNo, bayiID); }

        public virtual int FillByDagitimForBayiSevkiyatListesi(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, string DagitimBirimiAdi, global::System.Nullable<int> servisNo) { return Doldur(4, dataTable, subeKodu, servisTarihi, DagitimBirimiAdi, servisNo); }

        public virtual int FillByDagitimKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi, string DagitimBirimiAdi) { return Doldur(5, dataTable, servisTarihi, DagitimBirimiAdi); }

        public virtual int FillByDagitimServis(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, string DagitimBirimiAdi, global::System.Nullable<int> servisNo) { return Doldur(6, dataTable, subeKodu, servisTarihi, DagitimBirimiAdi, servisNo); }

        public virtual int FillByDagitimServisKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi, string DagitimBirimiAdi, global::System.Nullable<int> servisNo) { return Doldur(7, dataTable, servisTarihi, DagitimBirimiAdi, servisNo); }

        public virtual int FillByDagitimSubeliKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, string DagitimBirimiAdi) { return Doldur(9, dataTable, subeKodu, servisTarihi, DagitimBirimiAdi); }

        public virtual int FillByFatura(FKMSevkiyat.frSevkiyatDataTable dataTable, string faturaSiraNo, string faturaSeriNo) { return Doldur(10, dataTable, faturaSiraNo, faturaSeriNo); }

        public virtual int FillBySerbestFatura(FKMSevkiyat.frSevkiyatDataTable dataTable, string frBayiAdi, string faturaSeriNo, string faturaSiraNo) { return Doldur(12, dataTable, frBayiAdi, faturaSeriNo, faturaSiraNo); }

        public virtual int FillByServisNo(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, global::System.Nullable<int> servisNo) { return Doldur(14, dataTable, subeKodu, servisTarihi, servisNo); }

        public virtual int FillByServisNoKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi, global::System.Nullable<int> servisNo) { return Doldur(15, dataTable, servisTarihi, servisNo); }

        public virtual int FillBySubeKodu(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih) { return Doldur(17, dataTable, subeKodu, ilkTarih, sonTarih); }

        public virtual int FillByTarihAralikli(FKMSevkiyat.frSevkiyatDataTable dataTable, global::System.Nullable<global::System.DateTime> bslTarih, global::System.Nullable<global::System.DateTime> btsTarih) { return Doldur(19, dataTable, bslTarih, btsTarih); }

        public virtual int FillByTarihAralikliKrediKartli(FKMSevkiyat.frSevkiyatDataTable dataTable, global::System.Nullable<global::System.DateTime> bslTarih, global::System.Nullable<global::System.DateTime> btsTarih) { return Doldur(20, dataTable, bslTarih, btsTarih); }

        public virtual int FillForSevkiyatByVardiya(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, global::System.Nullable<int> vardiya) { return Doldur(26, dataTable, subeKodu, servisTarihi, vardiya); }

        public virtual int FillForSevkiyatKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi) { return Doldur(27, dataTable, servisTarihi); }

        public virtual int FillForSevkiyatKonsolideByVardiya(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi, global::System.Nullable<int> vardiya) { return Doldur(28, dataTable, servisTarihi, vardiya); }

        public virtual int FillForSevkiyatKonsolideServisKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi) { return Doldur(29, dataTable, servisTarihi); }

        public virtual int FillForSevkiyatKonsolideServisKonsolideByVardiya(FKMSevkiyat.frSevkiyatDataTable dataTable, string servisTarihi, global::System.Nullable<int> vardiya) { return Doldur(30, dataTable, servisTarihi, vardiya); }

        public virtual int FillForSevkiyatServisKonsolide(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi) { return Doldur(31, dataTable, subeKodu, servisTarihi); }

        public virtual int FillForSevkiyatServisKonsolideByVardiya(FKMSevkiyat.frSevkiyatDataTable dataTable, string subeKodu, string servisTarihi, global::System.Nullable<int> vardiya) { return Doldur(32, dataTable, subeKodu, servisTarihi, vardiya); }
    }
}
