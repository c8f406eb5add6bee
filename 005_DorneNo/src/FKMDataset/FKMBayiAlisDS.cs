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
            public frBayiAlisDataTable() : base("frBayiAlis", "ID:long*, bayiID:long, urunIDFK:long, alisFiyati:decimal, urunPerakendeFiyat:decimal, ondalik:decimal, kdvDahil:bool, aktif:bool, siparis:bool, gecerlilikBaslangic:DateTime, gecerlilikBitis:DateTime, transferID:long, SEC:bool, SIP:bool, urunAdi:string, kategori:string") { }
        }

        public partial class frBayiAlisRow : DataRow
        {
            internal frBayiAlisRow(DataRowBuilder rb) : base(rb) { }
        }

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

namespace DorneNo.FKMDataset.FKMBayiAlisDSTableAdapters
{
    public partial class frBayiAlisTableAdapter : TipliTabloAdaptoru<FKMBayiAlisDS.frBayiAlisDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiAlis"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "bayiID, urunIDFK, alisFiyati, urunPerakendeFiyat, ondalik, kdvDahil, aktif, siparis, gecerlilikBaslangic, gecerlilikBitis, transferID"; } }
    }

    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<FKMBayiAlisDS.frBayiFirinFabrikaDataTable>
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

        public virtual int Fill(FKMBayiAlisDS.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(0, dataTable, bayiCinsiID, subeKodu); }
    }
}
