using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet FKMKasaDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMKasaDS : TipliVeriSeti
    {
        public FKMKasaDS() : base("FKMKasaDS", new frKasaHareketleriDataTable()) { }

        public frKasaHareketleriDataTable frKasaHareketleri { get { return (frKasaHareketleriDataTable)Tables["frKasaHareketleri"]; } }

        public partial class frKasaHareketleriDataTable : TipliTablo<frKasaHareketleriRow>
        {
            public frKasaHareketleriDataTable() : base("frKasaHareketleri", "khID:long*, khIslemTarihi:string, khKasa:string, khKasaTipi:string, khIslemTipi:string, khIslemTuru:string, khIslemKaynagiTipi:string, khIslemKaynagiId:long, khIslemKaynagiText:string, khIslemKaynagiTipi0:string, khIslemKaynagiId0:long, khIslemKaynagiAltTipiID1:long, khIslemKaynagiAltTipiID2:long, khIslemKaynagiAltTipiID3:long, khIslemTutari:decimal, khAciklama:string, khSubeKodu:string, khPosKasa:string, khKasiyerAdi:string, kasiyerID:long, vardiyaID:long, sevkiyatID:long, tezgahSatisFisID:long, tezgahSiparisFisID:long, islendi:bool, transferID:long") { }
        }

        public partial class frKasaHareketleriRow : DataRow
        {
            internal frKasaHareketleriRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMKasaDSTableAdapters
{
    public partial class frKasaHareketleriTableAdapter : TipliTabloAdaptoru<FKMKasaDS.frKasaHareketleriDataTable>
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
                    "SELECT * FROM frKasaHareketleri WHERE (khIslemTarihi LIKE @khIslemTarihi) AND (khKasa = @khKasa) AND (khSubeKodu = @khSubeKodu) AND (khIslemKaynagiId = @khIslemKaynagiId) ORDER BY khIslemTarihi",
                    "SELECT * FROM frKasaHareketleri WHERE (khIslemTarihi LIKE @khIslemTarihi) AND (khKasa = @khKasa) AND (khIslemKaynagiId = @khIslemKaynagiId) ORDER BY khIslemTarihi",
                    "SELECT * FROM frKasaHareketleri WHERE (khIslemTarihi LIKE @khIslemTarihi) AND (khKasa = @khKasa) AND (khSubeKodu = @khSubeKodu) ORDER BY khIslemTarihi",
                    "SELECT * FROM frKasaHareketleri WHERE (khIslemTarihi LIKE @khIslemTarihi) AND (khKasa = @khKasa) ORDER BY khIslemTarihi"
                };
            }
        }

        public virtual int FillByBayiYeni(FKMKasaDS.frKasaHareketleriDataTable dataTable, string khIslemTarihi, string khKasa, string khSubeKodu, global::System.Nullable<long> khIslemKaynagiId) { return Doldur(0, dataTable, khIslemTarihi, khKasa, khSubeKodu, khIslemKaynagiId); }

        public virtual int FillByBayiYeniSubesiz(FKMKasaDS.frKasaHareketleriDataTable dataTable, string khIslemTarihi, string khKasa, global::System.Nullable<long> khIslemKaynagiId) { return Doldur(1, dataTable, khIslemTarihi, khKasa, khIslemKaynagiId); }

        public virtual int FillByYeni(FKMKasaDS.frKasaHareketleriDataTable dataTable, string khIslemTarihi, string khKasa, string khSubeKodu) { return Doldur(2, dataTable, khIslemTarihi, khKasa, khSubeKodu); }

        public virtual int FillByYeniSubesiz(FKMKasaDS.frKasaHareketleriDataTable dataTable, string khIslemTarihi, string khKasa) { return Doldur(3, dataTable, khIslemTarihi, khKasa); }
    }
}
