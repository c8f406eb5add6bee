using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMDagitimBirimleriDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMDagitimBirimleriDS : TipliVeriSeti
    {
        public FKMDagitimBirimleriDS() : base("FKMDagitimBirimleriDS", new frDagitimBirimleriDataTable(), new frEkBilgiDataTable()) { }

        public frDagitimBirimleriDataTable frDagitimBirimleri { get { return (frDagitimBirimleriDataTable)Tables["frDagitimBirimleri"]; } }

        public frEkBilgiDataTable frEkBilgi { get { return (frEkBilgiDataTable)Tables["frEkBilgi"]; } }

        public partial class frDagitimBirimleriDataTable : TipliTablo<frDagitimBirimleriRow>
        {
            public frDagitimBirimleriDataTable() : base("frDagitimBirimleri", "ID:long*, dagitimBirimi:string, subeKodu:string, aktifPasif:bool, personelId:long, mobilParola:string, primYuzdesi:decimal, servisSira:int, transferID:long") { }
        }

        public partial class frDagitimBirimleriRow : DataRow
        {
            internal frDagitimBirimleriRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frEkBilgiDataTable : TipliTablo<frEkBilgiRow>
        {
            public frEkBilgiDataTable() : base("frEkBilgi", "RECID:long*, tabloAdi:string, alan:string, ID:long, deger:string, deger2:string, transferID:long") { }
        }

        public partial class frEkBilgiRow : DataRow
        {
            internal frEkBilgiRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters
{
    public partial class frDagitimBirimleriTableAdapter : TipliTabloAdaptoru<FKMDagitimBirimleriDS.frDagitimBirimleriDataTable>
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
                    "SELECT * FROM frDagitimBirimleri WHERE (subeKodu = @subeKodu) ORDER BY dagitimBirimi",
                    "SELECT * FROM frDagitimBirimleri ORDER BY dagitimBirimi"
                };
            }
        }

        public virtual int Fill(FKMDagitimBirimleriDS.frDagitimBirimleriDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }

        public virtual int FillBy(FKMDagitimBirimleriDS.frDagitimBirimleriDataTable dataTable) { return Doldur(1, dataTable); }
    }

    public partial class frEkBilgiTableAdapter : TipliTabloAdaptoru<FKMDagitimBirimleriDS.frEkBilgiDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frEkBilgi"; } }
        protected override string Anahtar { get { return "RECID*"; } }
        protected override string Kolonlar { get { return "tabloAdi, alan, ID, deger, deger2, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frEkBilgi WHERE (tabloAdi = 'frDagitimBirimleri') AND (alan = @alan)"
                };
            }
        }

        public virtual int Fill(FKMDagitimBirimleriDS.frEkBilgiDataTable dataTable, string alan) { return Doldur(0, dataTable, alan); }
    }
}
