using System;
using System.Data;

namespace DorneNo.SatisSevkiyatTransfer
{
    /// <summary>Typed DataSet DokunmatikSevkiyatDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class DokunmatikSevkiyatDataSet : TipliVeriSeti
    {
        public DokunmatikSevkiyatDataSet() : base("DokunmatikSevkiyatDataSet", new frBayiFirinFabrikaDataTable(), new frSevkiyatDataTable()) { }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public frSevkiyatDataTable frSevkiyat { get { return (frSevkiyatDataTable)Tables["frSevkiyat"]; } }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "ID:long*, firinBayi:string, unvan:string, bayiCinsiID:long, anaBayiID:long, aktifPasif:bool, dagitimBirimi:string, subeKodu:string, subeAdi:string, servisSira:int, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, kritikSeviye:decimal, optimalSeviye:decimal, muafiyetGun:int, kamu:bool, transferID:long") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSevkiyatDataTable : TipliTablo<frSevkiyatRow>
        {
            public frSevkiyatDataTable() : base("frSevkiyat", "Servis_ID:long*, servisTarihi:string, servisNo:int, dagitimBirimiId:long, DagitimBirimiAdi:string, frBayiNo:long, frBayiAdi:string, urunNO:long, urunAdi:string, depo:string, satisMiktari2Birim:decimal, satisMiktari:decimal, perakendeFiyati:decimal, ondalikFiyati:decimal, kdvDurumu:bool, kdvTutari:decimal, kdvOrani:int, toplamTutar:decimal, toplamIadeTutari:decimal, toplamBayatIadeTutari:decimal, tahsilatTutari:decimal, createDate:string, createUser:string, changeDate:string, changeUser:string, iadeMiktari:decimal, bayatIadeMiktari:decimal, faturaSeriNo:string, faturaSiraNo:string, subeKodu:string, irsaliyeSeriNo:string, irsaliyeSiraNo:string, tahsilatTipi:string, tahsilatBelgeID:long, frBayiAdi1:string, siparisMiktari:decimal, siparisMiktari2Birim:decimal, teslimTarihi:DateTime, faturaTarihi:DateTime, servisSira:int, anaBayiyeKesildi:bool, siparisTarihi:DateTime, aciklama:string") { }
        }

        public partial class frSevkiyatRow : DataRow
        {
            internal frSevkiyatRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<DokunmatikSevkiyatDataSet.frBayiFirinFabrikaDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiFirinFabrika"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "firinBayi, unvan, bayiCinsiID, anaBayiID, aktifPasif, dagitimBirimi, subeKodu, subeAdi, servisSira, vergiDairesi, vergiNumarasi, tcKimlikNumarasi, kritikSeviye, optimalSeviye, muafiyetGun, kamu, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBayiFirinFabrika WHERE (bayiCinsiID = @bayiCinsiID) AND (subeKodu = @subeKodu) ORDER BY servisSira"
                };
            }
        }

        public virtual int Fill(DokunmatikSevkiyatDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(0, dataTable, bayiCinsiID, subeKodu); }
    }

    public partial class frSevkiyatTableAdapter : TipliTabloAdaptoru<DokunmatikSevkiyatDataSet.frSevkiyatDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSevkiyat"; } }
        protected override string Anahtar { get { return "Servis_ID*"; } }
        protected override string Kolonlar { get { return "servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, depo, satisMiktari2Birim, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvTutari, kdvOrani, toplamTutar, toplamIadeTutari, toplamBayatIadeTutari, tahsilatTutari, createDate, createUser, changeDate, changeUser, iadeMiktari, bayatIadeMiktari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, tahsilatTipi, tahsilatBelgeID, frBayiAdi1, siparisMiktari, siparisMiktari2Birim, teslimTarihi, faturaTarihi, servisSira, anaBayiyeKesildi, siparisTarihi, aciklama"; } }
        protected override bool Iyimser { get { return true; } }
        protected override string GuncellemeKolonlari { get { return "servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, depo, satisMiktari2Birim, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvTutari, kdvOrani, toplamTutar, toplamIadeTutari, toplamBayatIadeTutari, tahsilatTutari, createDate, createUser, changeDate, changeUser, iadeMiktari, bayatIadeMiktari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, tahsilatTipi, tahsilatBelgeID, frBayiAdi1, siparisMiktari, siparisMiktari2Birim, teslimTarihi, faturaTarihi, servisSira, anaBayiyeKesildi, siparisTarihi, aciklama"; } }

        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frSevkiyat WHERE (frBayiNo = @frBayiNo) AND (CONVERT(date, teslimTarihi) = CONVERT(date, @teslimTarihi)) AND (servisNo = @servisNo)",
                    "SELECT * FROM frSevkiyat WHERE (frBayiNo = @frBayiNo) AND (servisNo = @servisNo) AND (CONVERT(date, teslimTarihi) = CONVERT(date, @teslimTarihi)) AND (siparisMiktari <> 0)"
                };
            }
        }

        public virtual int Fill(DokunmatikSevkiyatDataSet.frSevkiyatDataTable dataTable, global::System.Nullable<long> frBayiNo, global::System.Nullable<global::System.DateTime> teslimTarihi, global::System.Nullable<int> servisNo) { return Doldur(0, dataTable, frBayiNo, teslimTarihi, servisNo); }

        public virtual int FillBySiparis(DokunmatikSevkiyatDataSet.frSevkiyatDataTable dataTable, global::System.Nullable<long> frBayiNo, global::System.Nullable<int> servisNo, global::System.Nullable<global::System.DateTime> teslimTarihi) { return Doldur(1, dataTable, frBayiNo, servisNo, teslimTarihi); }
    }
}
