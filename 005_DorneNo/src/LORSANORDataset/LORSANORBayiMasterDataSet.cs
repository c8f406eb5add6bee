using System;
using System.Data;

namespace DorneNo.LORSANORDataset
{
    /// <summary>Typed DataSet LORSANORBayiMasterDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class LORSANORBayiMasterDataSet : TipliVeriSeti
    {
        public LORSANORBayiMasterDataSet() : base("LORSANORBayiMasterDataSet", new frBayiFirinFabrikaDataTable()) { }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "ID:long*, firinBayi:string, unvan:string, bayiCinsiID:long, anaBayiID:long, aktifPasif:bool, dagitimBirimi:string, subeKodu:string, subeAdi:string, servisSira:int, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, kritikSeviye:decimal, optimalSeviye:decimal, muafiyetGun:int, kamu:bool, transferID:long") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORDataset.LORSANORBayiMasterDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<LORSANORBayiMasterDataSet.frBayiFirinFabrikaDataTable>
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
                    "SELECT * FROM frBayiFirinFabrika WHERE (bayiCinsiID = @bayiCinsiID) AND (subeKodu = @subeKodu) ORDER BY unvan"
                };
            }
        }

        public virtual int FillByBayiCinsi(LORSANORBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(0, dataTable, bayiCinsiID, subeKodu); }
    }
}
