using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMBakiyeDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMBakiyeDS : TipliVeriSeti
    {
        public FKMBakiyeDS() : base("FKMBakiyeDS", new frBakiyeDataTable(), new frDagitimBirimleriDataTable()) { }

        public frBakiyeDataTable frBakiye { get { return (frBakiyeDataTable)Tables["frBakiye"]; } }

        public frDagitimBirimleriDataTable frDagitimBirimleri { get { return (frDagitimBirimleriDataTable)Tables["frDagitimBirimleri"]; } }

        public partial class frBakiyeDataTable : TipliTablo<frBakiyeRow>
        {
            public frBakiyeDataTable() : base("frBakiye", "bId:long*, bTip:string, bTipId:long, bTipText:string, bIslemYili:int, bSonIslemTarihi:string, bPeriod01Borc:decimal, bPeriod01Alacak:decimal, bPeriod02Borc:decimal, bPeriod02Alacak:decimal, bPeriod03Borc:decimal, bPeriod03Alacak:decimal, bPeriod04Borc:decimal, bPeriod04Alacak:decimal, bPeriod05Borc:decimal, bPeriod05Alacak:decimal, bPeriod06Borc:decimal, bPeriod06Alacak:decimal, bPeriod07Borc:decimal, bPeriod07Alacak:decimal, bPeriod08Borc:decimal, bPeriod08Alacak:decimal, bPeriod09Borc:decimal, bPeriod09Alacak:decimal, bPeriod10Borc:decimal, bPeriod10Alacak:decimal, bPeriod11Borc:decimal, bPeriod11Alacak:decimal, bPeriod12Borc:decimal, bPeriod12Alacak:decimal, bPeriod13ToplamBorc:decimal, bPeriod13ToplamAlacak:decimal, bStatu:short, bUser:string, bChangeUser:string, bAcilisBorc:decimal, bAcilisAlacak:decimal, subeKodu:string, acilisTarihi:DateTime") { }
        }

        public partial class frBakiyeRow : DataRow
        {
            internal frBakiyeRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frDagitimBirimleriDataTable : TipliTablo<frDagitimBirimleriRow>
        {
            public frDagitimBirimleriDataTable() : base("frDagitimBirimleri", "ID:long*, dagitimBirimi:string, subeKodu:string, aktifPasif:bool, personelId:long, mobilParola:string, primYuzdesi:decimal, servisSira:int, transferID:long") { }
        }

        public partial class frDagitimBirimleriRow : DataRow
        {
            internal frDagitimBirimleriRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMBakiyeDSTableAdapters
{
    public partial class frBakiyeTableAdapter : TipliTabloAdaptoru<FKMBakiyeDS.frBakiyeDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBakiye"; } }
        protected override string Anahtar { get { return "bId*"; } }
        protected override string Kolonlar { get { return "bTip, bTipId, bTipText, bIslemYili, bSonIslemTarihi, bPeriod01Borc, bPeriod01Alacak, bPeriod02Borc, bPeriod02Alacak, bPeriod03Borc, bPeriod03Alacak, bPeriod04Borc, bPeriod04Alacak, bPeriod05Borc, bPeriod05Alacak, bPeriod06Borc, bPeriod06Alacak, bPeriod07Borc, bPeriod07Alacak, bPeriod08Borc, bPeriod08Alacak, bPeriod09Borc, bPeriod09Alacak, bPeriod10Borc, bPeriod10Alacak, bPeriod11Borc, bPeriod11Alacak, bPeriod12Borc, bPeriod12Alacak, bPeriod13ToplamBorc, bPeriod13ToplamAlacak, bStatu, bUser, bChangeUser, bAcilisBorc, bAcilisAlacak, subeKodu, acilisTarihi"; } }
        protected override bool Iyimser { get { return true; } }

        /// <summary>Saves one balance record: the new values, then the original id and original
        /// values that must still match the stored row, then the id the row keeps.</summary>
        public virtual int Update(string bTip, global::System.Nullable<long> bTipId, string bTipText, global::System.Nullable<int> bIslemYili, string bSonIslemTarihi, global::System.Nullable<decimal> bPeriod01Borc, global::System.Nullable<decimal> bPeriod01Alacak, global::System.Nullable<decimal> bPeriod02Borc, global::System.Nullable<decimal> bPeriod02Alacak, global::System.Nullable<decimal> bPeriod03Borc, global::System.Nullable<decimal> bPeriod03Alacak, global::System.Nullable<decimal> bPeriod04Borc, global::System.Nullable<decimal> bPeriod04Alacak, global::System.Nullable<decimal> bPeriod05Borc, global::System.Nullable<decimal> bPeriod05Alacak, global::System.Nullable<decimal> bPeriod06Borc, global::System.Nullable<decimal> bPeriod06Alacak, global::System.Nullable<decimal> bPeriod07Borc, global::System.Nullable<decimal> bPeriod07Alacak, global::System.Nullable<decimal> bPeriod08Borc, global::System.Nullable<decimal> bPeriod08Alacak, global::System.Nullable<decimal> bPeriod09Borc, global::System.Nullable<decimal> bPeriod09Alacak, global::System.Nullable<decimal> bPeriod10Borc, global::System.Nullable<decimal> bPeriod10Alacak, global::System.Nullable<decimal> bPeriod11Borc, global::System.Nullable<decimal> bPeriod11Alacak, global::System.Nullable<decimal> bPeriod12Borc, global::System.Nullable<decimal> bPeriod12Alacak, global::System.Nullable<decimal> bPeriod13ToplamBorc, global::System.Nullable<decimal> bPeriod13ToplamAlacak, global::System.Nullable<short> bStatu, string bUser, string bChangeUser, global::System.Nullable<decimal> bAcilisBorc, global::System.Nullable<decimal> bAcilisAlacak, string subeKodu, global::System.Nullable<global::System.DateTime> acilisTarihi, long Original_bId, string Original_bTip, global::System.Nullable<long> Original_bTipId, string Original_bTipText, global::System.Nullable<int> Original_bIslemYili, string Original_bSonIslemTarihi, global::System.Nullable<decimal> Original_bPeriod01Borc, global::System.Nullable<decimal> Original_bPeriod01Alacak, global::System.Nullable<decimal> Original_bPeriod02Borc, global::System.Nullable<decimal> Original_bPeriod02Alacak, global::System.Nullable<decimal> Original_bPeriod03Borc, global::System.Nullable<decimal> Original_bPeriod03Alacak, global::System.Nullable<decimal> Original_bPeriod04Borc, global::System.Nullable<decimal> Original_bPeriod04Alacak, global::System.Nullable<decimal> Original_bPeriod05Borc, global::System.Nullable<decimal> Original_bPeriod05Alacak, global::System.Nullable<decimal> Original_bPeriod06Borc, global::System.Nullable<decimal> Original_bPeriod06Alacak, global::System.Nullable<decimal> Original_bPeriod07Borc, global::System.Nullable<decimal> Original_bPeriod07Alacak, global::System.Nullable<decimal> Original_bPeriod08Borc, global::System.Nullable<decimal> Original_bPeriod08Alacak, global::System.Nullable<decimal> Original_bPeriod09Borc, global::System.Nullable<decimal> Original_bPeriod09Alacak, global::System.Nullable<decimal> Original_bPeriod10Borc, global::System.Nullable<decimal> Original_bPeriod10Alacak, global::System.Nullable<decimal> Original_bPeriod11Borc, global::System.Nullable<decimal> Original_bPeriod11Alacak, global::System.Nullable<decimal> Original_bPeriod12Borc, global::System.Nullable<decimal> Original_bPeriod12Alacak, global::System.Nullable<decimal> Original_bPeriod13ToplamBorc, global::System.Nullable<decimal> Original_bPeriod13ToplamAlacak, global::System.Nullable<short> Original_bStatu, string Original_bUser, string Original_bChangeUser, global::System.Nullable<decimal> Original_bAcilisBorc, global::System.Nullable<decimal> Original_bAcilisAlacak, string Original_subeKodu, global::System.Nullable<global::System.DateTime> Original_acilisTarihi, long bId)
        {
            return Guncelle(new object[] { bTip, bTipId, bTipText, bIslemYili, bSonIslemTarihi, bPeriod01Borc, bPeriod01Alacak, bPeriod02Borc, bPeriod02Alacak, bPeriod03Borc, bPeriod03Alacak, bPeriod04Borc, bPeriod04Alacak, bPeriod05Borc, bPeriod05Alacak, bPeriod06Borc, bPeriod06Alacak, bPeriod07Borc, bPeriod07Alacak, bPeriod08Borc, bPeriod08Alacak, bPeriod09Borc, bPeriod09Alacak, bPeriod10Borc, bPeriod10Alacak, bPeriod11Borc, bPeriod11Alacak, bPeriod12Borc, bPeriod12Alacak, bPeriod13ToplamBorc, bPeriod13ToplamAlacak, bStatu, bUser, bChangeUser, bAcilisBorc, bAcilisAlacak, subeKodu, acilisTarihi }, Original_bId, new object[] { Original_bTip, Original_bTipId, Original_bTipText, Original_bIslemYili, Original_bSonIslemTarihi, Original_bPeriod01Borc, Original_bPeriod01Alacak, Original_bPeriod02Borc, Original_bPeriod02Alacak, Original_bPeriod03Borc, Original_bPeriod03Alacak, Original_bPeriod04Borc, Original_bPeriod04Alacak, Original_bPeriod05Borc, Original_bPeriod05Alacak, Original_bPeriod06Borc, Original_bPeriod06Alacak, Original_bPeriod07Borc, Original_bPeriod07Alacak, Original_bPeriod08Borc, Original_bPeriod08Alacak, Original_bPeriod09Borc, Original_bPeriod09Alacak, Original_bPeriod10Borc, Original_bPeriod10Alacak, Original_bPeriod11Borc, Original_bPeriod11Alacak, Original_bPeriod12Borc, Original_bPeriod12Alacak, Original_bPeriod13ToplamBorc, Original_bPeriod13ToplamAlacak, Original_bStatu, Original_bUser, Original_bChangeUser, Original_bAcilisBorc, Original_bAcilisAlacak, Original_subeKodu, Original_acilisTarihi }, bId);
        }

        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBakiye WHERE (bTip = @bTip) AND (subeKodu = @subeKodu) AND (bIslemYili = @bIslemYili)",
                    "SELECT b.*, f.unvan AS gercekUnvani FROM frBakiye AS b LEFT OUTER JOIN frBayiFirinFabrika AS f ON f.ID = b.bTipId WHERE (b.bTip = @bTip) AND (b.subeKodu = @subeKodu) AND (b.bIslemYili = @bIslemYili)",
                    // each balance of a main dealer and of its sub-dealers, under the main dealer
                    "SELECT b.bId, b.bTip, b.bIslemYili, b.bSonIslemTarihi, b.bPeriod01Borc, b.bPeriod01Alacak, b.bPeriod02Borc, b.bPeriod02Alacak, b.bPeriod03Borc, b.bPeriod03Alacak, b.bPeriod04Borc, b.bPeriod04Alacak, b.bPeriod05Borc, b.bPeriod05Alacak, b.bPeriod06Borc, b.bPeriod06Alacak, b.bPeriod07Borc, b.bPeriod07Alacak, b.bPeriod08Borc, b.bPeriod08Alacak, b.bPeriod09Borc, b.bPeriod09Alacak, b.bPeriod10Borc, b.bPeriod10Alacak, b.bPeriod11Borc, b.bPeriod11Alacak, b.bPeriod12Borc, b.bPeriod12Alacak, b.bPeriod13ToplamBorc, b.bPeriod13ToplamAlacak, b.bStatu, b.bUser, b.bChangeUser, b.bAcilisBorc, b.bAcilisAlacak, b.subeKodu, b.acilisTarihi, a.ID AS bTipId, a.unvan AS bTipText, a.unvan AS gercekUnvani FROM frBakiye AS b INNER JOIN frBayiFirinFabrika AS f ON f.ID = b.bTipId " +
                    "INNER JOIN frBayiFirinFabrika AS a ON a.ID = CASE WHEN ISNULL(f.anaBayiID, 0) = 0 THEN f.ID ELSE f.anaBayiID END " +
                    "WHERE (b.bTip = @bTip) AND (b.subeKodu = @subeKodu) AND (b.bIslemYili = @bIslemYili) AND a.ID IN (SELECT anaBayiID FROM frBayiFirinFabrika)",
                    "SELECT b.*, f.unvan AS gercekUnvani FROM frBakiye AS b INNER JOIN frBayiFirinFabrika AS f ON f.ID = b.bTipId WHERE (b.bTip = @bTip) AND (b.subeKodu = @subeKodu) AND (b.bIslemYili = @bIslemYili) AND (f.dagitimBirimi = @dagitimBirimi)"
                };
            }
        }

        public virtual int FillByBtip(FKMBakiyeDS.frBakiyeDataTable dataTable, string bTip, string subeKodu, global::System.Nullable<int> bIslemYili) { return Doldur(0, dataTable, bTip, subeKodu, bIslemYili); }

        public virtual int FillForBakiye(FKMBakiyeDS.frBakiyeDataTable dataTable, string bTip, string subeKodu, global::System.Nullable<int> bIslemYili) { return Doldur(1, dataTable, bTip, subeKodu, bIslemYili); }

        public virtual int FillForBakiyeByAnaBayi(FKMBakiyeDS.frBakiyeDataTable dataTable, string bTip, string subeKodu, global::System.Nullable<int> bIslemYili) { return Doldur(2, dataTable, bTip, subeKodu, bIslemYili); }

        public virtual int FillForBakiyeByDagitimBirimi(FKMBakiyeDS.frBakiyeDataTable dataTable, string bTip, string subeKodu, global::System.Nullable<int> bIslemYili, string dagitimBirimi) { return Doldur(3, dataTable, bTip, subeKodu, bIslemYili, dagitimBirimi); }
    }

    public partial class frDagitimBirimleriTableAdapter : TipliTabloAdaptoru<FKMBakiyeDS.frDagitimBirimleriDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frDagitimBirimleri"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "dagitimBirimi, subeKodu, aktifPasif, personelId, mobilParola, primYuzdesi, servisSira, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frDagitimBirimleri WHERE (subeKodu = @subeKodu)"
                };
            }
        }

        public virtual int Fill(FKMBakiyeDS.frDagitimBirimleriDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }
    }
}
