using System;
using System.Data;

namespace DorneNo.ResmiIslemler
{
    /// <summary>Typed DataSet SevkiyatDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class SevkiyatDataSet : TipliVeriSeti
    {
        public SevkiyatDataSet() : base("SevkiyatDataSet", new frSevkiyatDataTable()) { }

        public frSevkiyatDataTable frSevkiyat { get { return (frSevkiyatDataTable)Tables["frSevkiyat"]; } }

        public partial class frSevkiyatDataTable : TipliTablo<frSevkiyatRow>
        {
            public frSevkiyatDataTable() : base("frSevkiyat", "aciklama:string, anaBayiyeKesildi:bool, bayatIadeMiktari:decimal, birimID:long, changeDate:string, changeUser:string, createDate:string, createUser:string, DagitimBirimiAdi:string, dagitimBirimiId:long, depo:string, dovizFiyati:decimal, dovizKuru:decimal, dovizTipi:string, dovizTutari:decimal, efaturano:long, faturaSeriNo:string, faturaSiraNo:string, faturaTarihi:DateTime, frBayiAdi:string, frBayiAdi1:string, frBayiNo:long, iadeMiktari:decimal, irsaliyeSeriNo:string, irsaliyeSiraNo:string, isk2Orani:decimal, isk2Tutari:decimal, iskOrani:decimal, iskTutari:decimal, kdvDurumu:bool, kdvMatrahi:decimal, kdvOrani:int, kdvTutari:decimal, malToplami:decimal, ondalikFiyati:decimal, perakendeFiyati:decimal, satisMiktari:decimal, satisMiktari2Birim:decimal, Servis_ID:long*, servisNo:int, servisSira:int, servisTarihi:string, siparisMiktari:decimal, siparisMiktari2Birim:decimal, SiparisNo:string, siparisTarihi:DateTime, subeKodu:string, tahsilatBelgeID:long, tahsilatTipi:string, tahsilatTutari:decimal, teslimTarihi:DateTime, tevkifatOrani:decimal, tevkifatTuru:string, tevkifatTutari:decimal, toplamBayatIadeTutari:decimal, toplamIadeTutari:decimal, toplamTutar:decimal, urunAdi:string, urunNO:long") { }
        }

        public partial class frSevkiyatRow : DataRow
        {
            internal frSevkiyatRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.ResmiIslemler.SevkiyatDataSetTableAdapters
{
    public partial class frSevkiyatTableAdapter : TipliTabloAdaptoru<SevkiyatDataSet.frSevkiyatDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSevkiyat"; } }
        protected override string Anahtar { get { return "Servis_ID*"; } }
        protected override string Kolonlar { get { return "aciklama, anaBayiyeKesildi, bayatIadeMiktari, birimID, changeDate, changeUser, createDate, createUser, DagitimBirimiAdi, dagitimBirimiId, depo, dovizFiyati, dovizKuru, dovizTipi, dovizTutari, efaturano, faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, isk2Orani, isk2Tutari, iskOrani, iskTutari, kdvDurumu, kdvMatrahi, kdvOrani, kdvTutari, malToplami, ondalikFiyati, perakendeFiyati, satisMiktari, satisMiktari2Birim, servisNo, servisSira, servisTarihi, siparisMiktari, siparisMiktari2Birim, SiparisNo, siparisTarihi, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, tevkifatOrani, tevkifatTuru, tevkifatTutari, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frSevkiyat WHERE (frBayiNo = @frBayiNo) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisNo = @servisNo) AND (dbo.KISATARIH(teslimTarihi) = @teslimTarihi) ORDER BY urunAdi"
                };
            }
        }

        public virtual int FillForSiparisGirisi(SevkiyatDataSet.frSevkiyatDataTable dataTable, global::System.Nullable<long> frBayiNo, string DagitimBirimiAdi, global::System.Nullable<int> servisNo, global::System.Nullable<global::System.DateTime> teslimTarihi) { return Doldur(0, dataTable, frBayiNo, DagitimBirimiAdi, servisNo, teslimTarihi); }
    }
}
