using System;
using System.Data;

namespace DorneNo.FKMRaporlar
{
    /// <summary>Typed DataSet POSDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class POSDataSet : TipliVeriSeti
    {
        public POSDataSet() : base("POSDataSet", new AcikHesapDataTable(), new frBayiFirinFabrikaDataTable(), new frNot2DataTable(), new GarsonDataTable(), new KasaHareketDataTable(), new OdemeDataTable(), new SalonDataTable(), new UrunGrupDataTable()) { }

        public AcikHesapDataTable AcikHesap { get { return (AcikHesapDataTable)Tables["AcikHesap"]; } }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public frNot2DataTable frNot2 { get { return (frNot2DataTable)Tables["frNot2"]; } }

        public GarsonDataTable Garson { get { return (GarsonDataTable)Tables["Garson"]; } }

        public KasaHareketDataTable KasaHareket { get { return (KasaHareketDataTable)Tables["KasaHareket"]; } }

        public OdemeDataTable Odeme { get { return (OdemeDataTable)Tables["Odeme"]; } }

        public SalonDataTable Salon { get { return (SalonDataTable)Tables["Salon"]; } }

        public UrunGrupDataTable UrunGrup { get { return (UrunGrupDataTable)Tables["UrunGrup"]; } }

        public partial class AcikHesapDataTable : TipliTablo<AcikHesapRow>
        {
            public AcikHesapDataTable() : base("AcikHesap", "") { }
        }

        public partial class AcikHesapRow : DataRow
        {
            internal AcikHesapRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "ID:long*, firinBayi:string, unvan:string, bayiCinsiID:long, anaBayiID:long, aktifPasif:bool, dagitimBirimi:string, subeKodu:string, subeAdi:string, servisSira:int, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, kritikSeviye:decimal, optimalSeviye:decimal, muafiyetGun:int, kamu:bool, transferID:long") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frNot2DataTable : TipliTablo<frNot2Row>
        {
            public frNot2DataTable() : base("frNot2", "") { }
        }

        public partial class frNot2Row : DataRow
        {
            internal frNot2Row(DataRowBuilder rb) : base(rb) { }
        }

        public partial class GarsonDataTable : TipliTablo<GarsonRow>
        {
            public GarsonDataTable() : base("Garson", "") { }
        }

        public partial class GarsonRow : DataRow
        {
            internal GarsonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class KasaHareketDataTable : TipliTablo<KasaHareketRow>
        {
            public KasaHareketDataTable() : base("KasaHareket", "") { }
        }

        public partial class KasaHareketRow : DataRow
        {
            internal KasaHareketRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class OdemeDataTable : TipliTablo<OdemeRow>
        {
            public OdemeDataTable() : base("Odeme", "") { }
        }

        public partial class OdemeRow : DataRow
        {
            internal OdemeRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class SalonDataTable : TipliTablo<SalonRow>
        {
            public SalonDataTable() : base("Salon", "") { }
        }

        public partial class SalonRow : DataRow
        {
            internal SalonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class UrunGrupDataTable : TipliTablo<UrunGrupRow>
        {
            public UrunGrupDataTable() : base("UrunGrup", "") { }
        }

        public partial class UrunGrupRow : DataRow
        {
            internal UrunGrupRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMRaporlar.POSDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<POSDataSet.frBayiFirinFabrikaDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiFirinFabrika"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "firinBayi, unvan, bayiCinsiID, anaBayiID, aktifPasif, dagitimBirimi, subeKodu, subeAdi, servisSira, vergiDairesi, vergiNumarasi, tcKimlikNumarasi, kritikSeviye, optimalSeviye, muafiyetGun, kamu, transferID"; } }
    }
}
