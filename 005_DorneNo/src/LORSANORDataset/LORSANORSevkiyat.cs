using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORSevkiyat (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORSevkiyat : TipliVeriSeti
    {
        public LORSANORSevkiyat() : base("LORSANORSevkiyat", new frSevkiyatDataTable()) { }

        public frSevkiyatDataTable frSevkiyat { get { return (frSevkiyatDataTable)Tables["frSevkiyat"]; } }

        public partial class frSevkiyatDataTable : TipliTablo<frSevkiyatRow>
        {
            public frSevkiyatDataTable() : base("frSevkiyat", "servisTarihi:string, servisNo:int, dagitimBirimiId:long, DagitimBirimiAdi:string, frBayiNo:long, frBayiAdi:string, urunNO:long, urunAdi:string, birimID:long, satisMiktari2Birim:decimal, satisMiktari:decimal, perakendeFiyati:decimal, ondalikFiyati:decimal, kdvDurumu:bool, kdvTutari:decimal, kdvOrani:int, toplamTutar:decimal, toplamIadeTutari:decimal, tahsilatTutari:decimal, createDate:string, createUser:string, changeDate:string, changeUser:string, iadeMiktari:decimal, faturaSeriNo:string, faturaSiraNo:string, subeKodu:string, irsaliyeSeriNo:string, irsaliyeSiraNo:string, tahsilatTipi:string, tahsilatBelgeID:long, frBayiAdi1:string, siparisMiktari:decimal, teslimTarihi:System.DateTime, faturaTarihi:System.DateTime, servisSira:int, toplamBayatIadeTutari:decimal, bayatIadeMiktari:decimal, anaBayiyeKesildi:bool, depo:string, aciklama:string, malToplami:decimal, iskOrani:decimal, iskTutari:decimal, isk2Orani:decimal, isk2Tutari:decimal, kdvMatrahi:decimal, efaturano:long, dovizTipi:string, dovizKuru:decimal, dovizFiyati:decimal, dovizTutari:decimal, tevkifatTuru:string, tevkifatOrani:decimal, tevkifatTutari:decimal, SiparisNo:string, siparisMiktari2Birim:decimal, Servis_ID:long*") { }
        }

        public partial class frSevkiyatRow : DataRow
        {
            internal frSevkiyatRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters
{
    public partial class frSevkiyatTableAdapter : TipliTabloAdaptoru<LORSANORSevkiyat.frSevkiyatDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSevkiyat"; } }
        protected override string Anahtar { get { return "Servis_ID*"; } }
        protected override string Kolonlar { get { return "servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, urunNO, urunAdi, birimID, satisMiktari2Birim, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvTutari, kdvOrani, toplamTutar, toplamIadeTutari, tahsilatTutari, createDate, createUser, changeDate, changeUser, iadeMiktari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, tahsilatTipi, tahsilatBelgeID, frBayiAdi1, siparisMiktari, teslimTarihi, faturaTarihi, servisSira, toplamBayatIadeTutari, bayatIadeMiktari, anaBayiyeKesildi, depo, aciklama, malToplami, iskOrani, iskTutari, isk2Orani, isk2Tutari, kdvMatrahi, efaturano, dovizTipi, dovizKuru, dovizFiyati, dovizTutari, tevkifatTuru, tevkifatOrani, tevkifatTutari, SiparisNo"; } }
        protected override string GuncellemeKolonlari { get { return "servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, depo, frBayiAdi, urunNO, urunAdi, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvTutari, kdvOrani, toplamTutar, toplamIadeTutari, tahsilatTutari, createDate, createUser, changeDate, changeUser, iadeMiktari, faturaSeriNo, faturaSiraNo, subeKodu, irsaliyeSeriNo, irsaliyeSiraNo, tahsilatTipi, tahsilatBelgeID, frBayiAdi1, siparisMiktari, teslimTarihi, faturaTarihi, servisSira, toplamBayatIadeTutari, bayatIadeMiktari, anaBayiyeKesildi, siparisMiktari2Birim, satisMiktari2Birim, aciklama, efaturano, birimID, malToplami, iskOrani, iskTutari, isk2Orani, isk2Tutari, kdvMatrahi, dovizTipi, dovizKuru, dovizFiyati, dovizTutari, tevkifatTuru, tevkifatOrani, tevkifatTutari, SiparisNo"; } }

        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT urunNO, urunAdi, SUM(satisMiktari) AS satisMiktari, AVG(ondalikFiyati) AS ondalikFiyati, SUM(toplamTutar) AS toplamTutar FROM frSevkiyat WHERE (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisTarihi LIKE @servisTarihi) AND (servisNo = @servisNo) GROUP BY urunNO, urunAdi ORDER BY urunAdi"
                };
            }
        }

        public virtual int FillByUrunOrtalama(LORSANORSevkiyat.frSevkiyatDataTable dataTable, string DagitimBirimiAdi, string servisTarihi, global::System.Nullable<int> servisNo) { return Doldur(0, dataTable, DagitimBirimiAdi, servisTarihi, servisNo); }
    }
}
