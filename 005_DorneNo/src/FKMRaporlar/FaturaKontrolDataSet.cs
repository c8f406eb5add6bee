using System;
using System.Data;

namespace DorneNo.FKMRaporlar
{
    /// <summary>Typed DataSet FaturaKontrolDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FaturaKontrolDataSet : TipliVeriSeti
    {
        public FaturaKontrolDataSet() : base("FaturaKontrolDataSet", new bakiyeKontrolDataTable(), new frBakiyeDataTable()) { }

        public bakiyeKontrolDataTable bakiyeKontrol { get { return (bakiyeKontrolDataTable)Tables["bakiyeKontrol"]; } }

        public frBakiyeDataTable frBakiye { get { return (frBakiyeDataTable)Tables["frBakiye"]; } }

        public partial class bakiyeKontrolDataTable : TipliTablo<bakiyeKontrolRow>
        {
            public bakiyeKontrolDataTable() : base("bakiyeKontrol", "") { }
        }

        public partial class bakiyeKontrolRow : DataRow
        {
            internal bakiyeKontrolRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frBakiyeDataTable : TipliTablo<frBakiyeRow>
        {
            public frBakiyeDataTable() : base("frBakiye", "bId:long*, bTip:string, bTipId:long, bTipText:string, bIslemYili:int, bSonIslemTarihi:string, bPeriod01Borc:decimal, bPeriod01Alacak:decimal, bPeriod02Borc:decimal, bPeriod02Alacak:decimal, bPeriod03Borc:decimal, bPeriod03Alacak:decimal, bPeriod04Borc:decimal, bPeriod04Alacak:decimal, bPeriod05Borc:decimal, bPeriod05Alacak:decimal, bPeriod06Borc:decimal, bPeriod06Alacak:decimal, bPeriod07Borc:decimal, bPeriod07Alacak:decimal, bPeriod08Borc:decimal, bPeriod08Alacak:decimal, bPeriod09Borc:decimal, bPeriod09Alacak:decimal, bPeriod10Borc:decimal, bPeriod10Alacak:decimal, bPeriod11Borc:decimal, bPeriod11Alacak:decimal, bPeriod12Borc:decimal, bPeriod12Alacak:decimal, bPeriod13ToplamBorc:decimal, bPeriod13ToplamAlacak:decimal, bStatu:short, bUser:string, bChangeUser:string, bAcilisBorc:decimal, bAcilisAlacak:decimal, subeKodu:string, acilisTarihi:DateTime, transferID:long") { }
        }

        public partial class frBakiyeRow : DataRow
        {
            internal frBakiyeRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMRaporlar.FaturaKontrolDataSetTableAdapters
{
    public partial class frBakiyeTableAdapter : TipliTabloAdaptoru<FaturaKontrolDataSet.frBakiyeDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBakiye"; } }
        protected override string Anahtar { get { return "bId*"; } }
        protected override string Kolonlar { get { return "bTip, bTipId, bTipText, bIslemYili, bSonIslemTarihi, bPeriod01Borc, bPeriod01Alacak, bPeriod02Borc, bPeriod02Alacak, bPeriod03Borc, bPeriod03Alacak, bPeriod04Borc, bPeriod04Alacak, bPeriod05Borc, bPeriod05Alacak, bPeriod06Borc, bPeriod06Alacak, bPeriod07Borc, bPeriod07Alacak, bPeriod08Borc, bPeriod08Alacak, bPeriod09Borc, bPeriod09Alacak, bPeriod10Borc, bPeriod10Alacak, bPeriod11Borc, bPeriod11Alacak, bPeriod12Borc, bPeriod12Alacak, bPeriod13ToplamBorc, bPeriod13ToplamAlacak, bStatu, bUser, bChangeUser, bAcilisBorc, bAcilisAlacak, subeKodu, acilisTarihi, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBakiye WHERE (bTip = @bTip) AND (bTipId = @bTipId) AND (bIslemYili = @bIslemYili) AND (subeKodu = @subeKodu)"
                };
            }
        }

        public virtual int Fill(FaturaKontrolDataSet.frBakiyeDataTable dataTable, string bTip, global::System.Nullable<long> bTipId, global::System.Nullable<int> bIslemYili, string subeKodu) { return Doldur(0, dataTable, bTip, bTipId, bIslemYili, subeKodu); }
    }
}
