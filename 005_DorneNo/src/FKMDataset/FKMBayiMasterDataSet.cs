using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMBayiMasterDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMBayiMasterDataSet : TipliVeriSeti
    {
        public FKMBayiMasterDataSet() : base("FKMBayiMasterDataSet", new frBayiFirinFabrikaDataTable()) { }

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

namespace DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable>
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
                    "SELECT * FROM frBayiFirinFabrika WHERE (subeKodu = @subeKodu) ORDER BY unvan",
                    "SELECT * FROM frBayiFirinFabrika ORDER BY unvan",
                    "SELECT * FROM frBayiFirinFabrika WHERE (bayiCinsiID = @bayiCinsiID) AND (subeKodu = @subeKodu) ORDER BY unvan",
                    "SELECT * FROM frBayiFirinFabrika WHERE (bayiCinsiID = @bayiCinsiID) AND (ID = anaBayiID) ORDER BY unvan",
                    "SELECT * FROM frBayiFirinFabrika WHERE (bayiCinsiID = @bayiCinsiID) ORDER BY unvan",
                    "SELECT * FROM frBayiFirinFabrika WHERE (subeKodu = @subeKodu) AND (bayiCinsiID IN (1, 2)) ORDER BY unvan",
                    "SELECT * FROM frBayiFirinFabrika WHERE (subeKodu = @subeKodu) ORDER BY unvan"
                };
            }
        }

        public virtual int Fill(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }

        public virtual int FillBy(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable) { return Doldur(1, dataTable); }

        public virtual int FillByBayiCinsi(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(2, dataTable, bayiCinsiID, subeKodu); }

        public virtual int FillByBayiCinsiForKonsolide(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID) { return Doldur(3, dataTable, bayiCinsiID); }

        public virtual int FillByBayiCinsiSubesiz(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID) { return Doldur(4, dataTable, bayiCinsiID); }

        public virtual int FillByBayiOzel(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, string subeKodu) { return Doldur(5, dataTable, subeKodu); }

        public virtual int FillBySubeKodu(FKMBayiMasterDataSet.frBayiFirinFabrikaDataTable dataTable, string subeKodu) { return Doldur(6, dataTable, subeKodu); }
    }
}
