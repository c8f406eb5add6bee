using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORDagitimBirimleriDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORDagitimBirimleriDS : TipliVeriSeti
    {
        public LORSANORDagitimBirimleriDS() : base("LORSANORDagitimBirimleriDS", new frDagitimBirimleriDataTable()) { }

        public frDagitimBirimleriDataTable frDagitimBirimleri { get { return (frDagitimBirimleriDataTable)Tables["frDagitimBirimleri"]; } }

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

namespace DorneNo.LORSANORDataset.LORSANORDagitimBirimleriDSTableAdapters
{
    public partial class frDagitimBirimleriTableAdapter : TipliTabloAdaptoru<LORSANORDagitimBirimleriDS.frDagitimBirimleriDataTable>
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
                    "SELECT * FROM frDagitimBirimleri WHERE (subeKodu = @subeKodu) AND (aktifPasif = @aktifPasif) ORDER BY dagitimBirimi"
                };
            }
        }

        public virtual int Fill(LORSANORDagitimBirimleriDS.frDagitimBirimleriDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }

        public virtual int FillByAktifPasif(LORSANORDagitimBirimleriDS.frDagitimBirimleriDataTable dataTable, string subeKodu, global::System.Nullable<bool> aktifPasif) { return Doldur(1, dataTable, subeKodu, aktifPasif); }
    }
}
