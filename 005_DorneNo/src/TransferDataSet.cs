using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet TransferDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TransferDataSet : TipliVeriSeti
    {
        public TransferDataSet() : base("TransferDataSet", new frBayiFirinFabrikaDataTable(), new frUrunDataTable()) { }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "ID:long*, firinBayi:string, unvan:string, bayiCinsiID:long, anaBayiID:long, aktifPasif:bool, dagitimBirimi:string, subeKodu:string, subeAdi:string, servisSira:int, vergiDairesi:string, vergiNumarasi:string, tcKimlikNumarasi:string, kritikSeviye:decimal, optimalSeviye:decimal, muafiyetGun:int, kamu:bool, transferID:long, SEC:bool=false") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long*, urunAdi:string, urunMalzeme:string, birim:long, birim2:long, birim2KatSayi:decimal, kategoriKodu:string, satisKategoriKodu:string, satisKategoriKodu2:string, kdvOranID:long, perakendeFiyati:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, dara:decimal, fire:decimal, pluNo:long, pluTipi:int, barkodNo:long, departmanKodu:int, grupKodu:int, rafOmru:int, imalatYeri:string, kritikSeviye:decimal, optimalSeviye:decimal, servisSira:int, uretimSira:int, aktifPasif:bool, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, transferID:long, SEC:bool=false") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.TransferDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<TransferDataSet.frBayiFirinFabrikaDataTable>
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

        public virtual int Fill(TransferDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(0, dataTable, bayiCinsiID, subeKodu); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<TransferDataSet.frUrunDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUrun"; } }
        protected override string Anahtar { get { return "urunID*"; } }
        protected override string Kolonlar { get { return "urunAdi, urunMalzeme, birim, birim2, birim2KatSayi, kategoriKodu, satisKategoriKodu, satisKategoriKodu2, kdvOranID, perakendeFiyati, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, dara, fire, pluNo, pluTipi, barkodNo, departmanKodu, grupKodu, rafOmru, imalatYeri, kritikSeviye, optimalSeviye, servisSira, uretimSira, aktifPasif, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frUrun WHERE (urunMalzeme = @urunMalzeme) ORDER BY urunAdi"
                };
            }
        }

        public virtual int Fill(TransferDataSet.frUrunDataTable dataTable, string urunMalzeme) { return Doldur(0, dataTable, urunMalzeme); }
    }
}
