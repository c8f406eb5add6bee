using System;
using System.Data;

namespace DorneNo.LORSANORRaporlar
{
    /// <summary>Typed DataSet BayiUrunSatisDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class BayiUrunSatisDataSet : TipliVeriSeti
    {
        public BayiUrunSatisDataSet() : base("BayiUrunSatisDataSet", new frBayiFirinFabrikaDataTable()) { }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "ID:long*, firinBayi:string, unvan:string, bayiCinsiID:long, anaBayiID:long, aktifPasif:bool, dagitimBirimi:string, subeKodu:string, subeAdi:string, servisSira:int, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, kritikSeviye:decimal, optimalSeviye:decimal, muafiyetGun:int, kamu:bool, transferID:long, SEC:bool=false, CEP:string, gunlukMiktar:decimal, haftalikMiktar:decimal, aylikMiktar:decimal, gunlukTutar:decimal, haftalikTutar:decimal, aylikTutar:decimal, gunlukTahsilat:decimal, haftalikTahsilat:decimal, aylikTahsilat:decimal, bakiye:decimal") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORRaporlar.BayiUrunSatisDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<BayiUrunSatisDataSet.frBayiFirinFabrikaDataTable>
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
                    "SELECT f.*, (SELECT TOP 1 i.iletisim FROM frBayiIletisim AS i INNER JOIN frSabitler AS s ON s.sabitID = i.sabitIDFK WHERE (i.bayiFirinID = f.ID) AND (s.SabitTipi = 'iletisimTipi') AND (s.deger1 = 'Cep')) AS CEP FROM frBayiFirinFabrika AS f WHERE (f.aktifPasif = @aktifPasif) AND (f.subeKodu = @subeKodu) ORDER BY f.unvan"
                };
            }
        }

        public virtual int FillByAktif(BayiUrunSatisDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<bool> aktifPasif, string subeKodu) { return Doldur(0, dataTable, aktifPasif, subeKodu); }
    }
}
