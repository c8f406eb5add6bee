using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORServisDuzenleDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORServisDuzenleDS : TipliVeriSeti
    {
        public LORSANORServisDuzenleDS() : base("LORSANORServisDuzenleDS", new frServisDuzenlemeDataTable()) { }

        public frServisDuzenlemeDataTable frServisDuzenleme { get { return (frServisDuzenlemeDataTable)Tables["frServisDuzenleme"]; } }

        public partial class frServisDuzenlemeDataTable : TipliTablo<frServisDuzenlemeRow>
        {
            public frServisDuzenlemeDataTable() : base("frServisDuzenleme", "ID:long*, frBayiFirinFabrikaID:long, bayiAdi:string, frDagitimBirimiID:long, dagitimBirimiAdi:string, servisNo:int, subeKodu:string, gecerlilikBaslangicTarihi:DateTime, gecerlilikBitisTarihi:DateTime, transferID:long") { }
        }

        public partial class frServisDuzenlemeRow : DataRow
        {
            internal frServisDuzenlemeRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORServisDuzenleDSTableAdapters
{
    public partial class frServisDuzenlemeTableAdapter : TipliTabloAdaptoru<LORSANORServisDuzenleDS.frServisDuzenlemeDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frServisDuzenleme"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "frBayiFirinFabrikaID, bayiAdi, frDagitimBirimiID, dagitimBirimiAdi, servisNo, subeKodu, gecerlilikBaslangicTarihi, gecerlilikBitisTarihi, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frServisDuzenleme WHERE (subeKodu = @subeKodu) ORDER BY servisNo"
                };
            }
        }

        public virtual int Fill(LORSANORServisDuzenleDS.frServisDuzenlemeDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }
    }
}
