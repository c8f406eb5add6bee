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
            // Keyed on Servis_ID as the table is in the database: a second fill (frmSiparisGirisi) merges into the rows of the first.
            public frSevkiyatDataTable() : base("frSevkiyat", "Servis_ID:long*, servisTarihi:string, servisNo:int, dagitimBirimiId:long, DagitimBirimiAdi:string, frBayiNo:long, frBayiAdi:string, frBayiAdi1:string, depo:string, urunNO:long, urunAdi:string, birimID:long, siparisMiktari:decimal, siparisMiktari2Birim:decimal, satisMiktari:decimal, satisMiktari2Birim:decimal, iadeMiktari:decimal, bayatIadeMiktari:decimal, perakendeFiyati:decimal, ondalikFiyati:decimal, kdvDurumu:bool, kdvOrani:int, kdvTutari:decimal, kdvMatrahi:decimal, malToplami:decimal, iskOrani:decimal, iskTutari:decimal, isk2Orani:decimal, isk2Tutari:decimal, toplamTutar:decimal, toplamIadeTutari:decimal, toplamBayatIadeTutari:decimal, tahsilatTutari:decimal, tahsilatTipi:string, tahsilatBelgeID:long, faturaSeriNo:string, faturaSiraNo:string, faturaTarihi:DateTime, irsaliyeSeriNo:string, irsaliyeSiraNo:string, eIrsaliyeNo:string, eFaturaeArsivNo:string, efaturano:long, Hata:string, siparisTarihi:DateTime, teslimTarihi:DateTime, SiparisNo:string, servisSira:int, anaBayiyeKesildi:bool, aciklama:string, dovizTipi:string, dovizKuru:decimal, dovizFiyati:decimal, dovizTutari:decimal, tevkifatTuru:string, tevkifatOrani:decimal, tevkifatTutari:decimal, subeKodu:string, createDate:string, createUser:string, changeDate:string, changeUser:string, transferID:long") { PrimaryKey = new[] { Columns["Servis_ID"] }; }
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
        protected override string Kolonlar { get { return "servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, frBayiAdi1, depo, urunNO, urunAdi, birimID, siparisMiktari, siparisMiktari2Birim, satisMiktari, satisMiktari2Birim, iadeMiktari, bayatIadeMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvOrani, kdvTutari, kdvMatrahi, malToplami, iskOrani, iskTutari, isk2Orani, isk2Tutari, toplamTutar, toplamIadeTutari, toplamBayatIadeTutari, tahsilatTutari, tahsilatTipi, tahsilatBelgeID, faturaSeriNo, faturaSiraNo, faturaTarihi, irsaliyeSeriNo, irsaliyeSiraNo, eIrsaliyeNo, eFaturaeArsivNo, efaturano, Hata, siparisTarihi, teslimTarihi, SiparisNo, servisSira, anaBayiyeKesildi, aciklama, dovizTipi, dovizKuru, dovizFiyati, dovizTutari, tevkifatTuru, tevkifatOrani, tevkifatTutari, subeKodu, createDate, createUser, changeDate, changeUser, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frSevkiyat WHERE (frBayiNo = @frBayiNo) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisNo = @servisNo) AND (CONVERT(date, teslimTarihi) = CONVERT(date, @teslimTarihi)) ORDER BY urunAdi"
                };
            }
        }

        public virtual int FillForSiparisGirisi(SevkiyatDataSet.frSevkiyatDataTable dataTable, global::System.Nullable<long> frBayiNo, string DagitimBirimiAdi, global::System.Nullable<int> servisNo, global::System.Nullable<global::System.DateTime> teslimTarihi) { return Doldur(0, dataTable, frBayiNo, DagitimBirimiAdi, servisNo, teslimTarihi); }
    }
}
