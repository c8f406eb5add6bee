using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMBayiAlisDS (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMBayiAlisDS : TipliVeriSeti
    {
        public FKMBayiAlisDS() : base("FKMBayiAlisDS", new frBayiAlisDataTable(), new frBayiFirinFabrikaDataTable()) { }

        public frBayiAlisDataTable frBayiAlis { get { return (frBayiAlisDataTable)Tables["frBayiAlis"]; } }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public partial class frBayiAlisDataTable : TipliTablo<frBayiAlisRow>
        {
            public frBayiAlisDataTable() : base("frBayiAlis", "aktif:bool, alisFiyati:decimal, bayiID:long, gecerlilikBaslangic:DateTime, gecerlilikBitis:DateTime, ID:long*, kdvDahil:bool, ondalik:decimal, siparis:bool, urunIDFK:long, urunPerakendeFiyat:decimal") { }
        }

        public partial class frBayiAlisRow : DataRow
        {
            internal frBayiAlisRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "aktifPasif:string, anaBayiID:long, bayiCinsiID:long, dagitimBirimi:string, firinBayi:string, ID:int*, kritikSeviye:decimal, muafiyetGun:int, optimalSeviye:decimal, servisSira:int, subeAdi:string, subeKodu:string, tcKimlikNumarasi:string, unvan:string, vergiDairesi:string, vergiNumarasi:string") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters
{
    public partial class frBayiAlisTableAdapter : TipliTabloAdaptoru<FKMBayiAlisDS.frBayiAlisDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiAlis"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "aktif, alisFiyati, bayiID, gecerlilikBaslangic, gecerlilikBitis, kdvDahil, ondalik, siparis, urunIDFK, urunPerakendeFiyat"; } }
    }

    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<FKMBayiAlisDS.frBayiFirinFabrikaDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiFirinFabrika"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "aktifPasif, anaBayiID, bayiCinsiID, dagitimBirimi, firinBayi, kritikSeviye, muafiyetGun, optimalSeviye, servisSira, subeAdi, subeKodu, tcKimlikNumarasi, unvan, vergiDairesi, vergiNumarasi"; } }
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

        public virtual int Fill(FKMBayiAlisDS.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(0, dataTable, bayiCinsiID, subeKodu); }
    }
}
